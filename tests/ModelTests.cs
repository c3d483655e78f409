using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rain.Conf;
using Rain.Data;
using Rain.Lesson;
using Rain.PaperGenerateTool;
using Rain.PPTalk;
using Rain.Problem;
using RainData;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

namespace Rain.Tests
{
    public class ModelTests
    {
        [Fact]
        public void CheckShapesExported_NeedsUploadedUrlsForExportedShapes()
        {
            var slide = new SlideInfo(1);
            slide.Shapes.Add(new Lesson.ShapeBase { URL = null });
            // A shape with neither URL nor local path fails the check only until the slide is
            // parsed.
            Assert.False(slide.CheckShapesExported());
            slide.Parsed = true;
            Assert.True(slide.CheckShapesExported());
            // An exported shape whose URL is the upload-error marker counts as not exported, and
            // the result is also kept in ShapesExported.
            var exported = new Lesson.ShapeBase { LocalPath = "/tmp/s.png", URL = "rain://error/upload-error" };
            slide.Shapes.Add(exported);
            Assert.False(slide.CheckShapesExported());
            Assert.False(slide.ShapesExported);
            exported.URL = "https://qn-s0.classroom.example/s.png";
            Assert.True(slide.CheckShapesExported());
            // The flag is written under the lower-case key shapesExported.
            Assert.True((bool)JObject.Parse(JsonConvert.SerializeObject(slide))["shapesExported"]);
        }

        [Fact]
        public void SlideInfoIgnored_GoesThroughTheProblemAndOwner()
        {
            var slide = new SlideInfo(3);
            // With no problem attached, values are held by the slide itself.
            var ignored = slide.SlideInfo_Ignored;
            ignored.ProblemID = "local";
            ignored.IsSend = true;
            Assert.Equal("local", ignored.ProblemID);

            var shape = new PPTalk.ShapeBase();
            slide.Problem = new RainProblem { ProblemID = "p1", HasCountableAnswers = true, RemarkRich = new RemarkRichBoardBase { Width = 4, Shapes = new List<PPTalk.ShapeBase> { shape } } };
            // Once a problem is attached, reads and writes go through it, so the earlier IsSend of
            // true is no longer seen.
            Assert.Equal("p1", ignored.ProblemID);
            Assert.True(ignored.HasCountableAnswers);
            Assert.False(ignored.IsSend);
            var start = new DateTime(2024, 1, 2);
            ignored.StartTime = start;
            ignored.IsSend = true;
            Assert.Equal(start, slide.Problem.StartTime);
            Assert.True(slide.Problem.IsSend);
            Assert.Equal(4, ignored.RemarkRich.Width);
            // Remark shapes are wrapped, and each wrapper's Owner is the original shape.
            Assert.Same(shape, ignored.RemarkRich.Shapes.Single().Owner);

            // A null slide index is stored as -1.
            ignored.SlideIndex = null;
            Assert.Equal(-1, slide.SlideIndex);
            ignored.ThumbnailLocalPath = "/tmp/cover.png";
            Assert.Equal("/tmp/cover.png", ignored.CoverLocalPath);
            // After the problem is removed, the local ProblemID comes back, and the StartTime set
            // meanwhile is still read.
            slide.Problem = null;
            Assert.Equal("local", ignored.ProblemID);
            Assert.Equal(start, ignored.StartTime);
        }

        [Fact]
        public void LessonShape_UrlKindsAndJsonKeys()
        {
            var shape = new Lesson.ShapeBase { URL = "rain://xtvideo/id/9", Width = 2 };
            Assert.True(shape.IsMOOC);
            Assert.False(shape.IsWebVideo);
            shape.URL = "rain://abcvideo/id/9";
            Assert.True(shape.IsWebVideo);
            Assert.False(shape.IsMOOC);
            shape.URL = "rain://xtaudio/id/9";
            Assert.True(shape.IsXTAudio);
            Assert.False(shape.IsWebVideo);

            // Keys keep the property's case. A null URL is left out, and LocalPath is never
            // written even when it is set.
            var json = JObject.Parse(JsonConvert.SerializeObject(new Lesson.ShapeBase { Width = 2, LocalPath = "/tmp/x" }));
            Assert.Equal(2f, (float)json["Width"]);
            Assert.Null(json["URL"]);
            Assert.Null(json["LocalPath"]);
            Assert.Null(json["ShapeEffects"]);
        }

        [Fact]
        public void Hyperlink_CopyAndEquals()
        {
            var link = new Hyperlink { Address = "https://a.example", SlideIndex = 2, TextToDisplay = "a", Bounds = new List<Bound> { new Bound { Width = 3, FontSize = 12 } } };
            // The copy gets its own Bounds list.
            var copy = new Hyperlink(link);
            Assert.Equal("a", copy.TextToDisplay);
            Assert.Equal(12, copy.Bounds.Single().FontSize);
            Assert.NotSame(link.Bounds, copy.Bounds);
            copy.TextToDisplay = "b";
            copy.Bounds = null;
            // Equals ignores TextToDisplay and Bounds but compares SlideIndex.
            Assert.True(link.Equals(copy));
            copy.SlideIndex = 3;
            Assert.False(link.Equals(copy));
            Assert.False(link.Equals(null));
            Assert.Null(new Hyperlink(null).Address);

            var bound = new Bound(new Bound { Left = 1, Top = 2, Width = 3, Height = 4 });
            Assert.Equal(new[] { 1f, 2f, 3f, 4f }, new[] { bound.Left, bound.Top, bound.Width, bound.Height });
            Assert.Null(new Bound(null).FontSize);
        }

        [Fact]
        public void PPTalkShape_IdAndJsonKeys()
        {
            var shape = new PPTalk.ShapeBase { ID = 5, Width = 2, Type = "image" };
            Assert.Same(shape, shape.ShapeLocal.Owner);
            Assert.False(shape.Export("/tmp"));
            var json = JObject.Parse(JsonConvert.SerializeObject(shape));
            // The id is written as a string, and an ID of 0 gives an empty string.
            Assert.Equal("5", (string)json["id"]);
            Assert.Equal(2f, (float)json["width"]);
            Assert.Null(json["url"]);
            Assert.Null(json["hyperlink"]);
            shape.ID = 0;
            Assert.Equal("", shape.id);

            var remark = new RemarkLocal(new RemarkRichBoardBase { Width = 1, Height = 2, Shapes = new List<PPTalk.ShapeBase> { shape } });
            Assert.Same(shape.ShapeLocal, remark.Shapes.Single());
            remark.SetRemarkLocal(new RemarkRichBoardBase { Shapes = new List<PPTalk.ShapeBase>() });
            Assert.Empty(remark.Shapes);
            // Null Shapes are not handled and throw.
            Assert.Throws<NullReferenceException>(() => remark.SetRemarkLocal(new RemarkRichBoardBase()));
        }

        [Fact]
        public void Question_JudgementAnswers()
        {
            // √ maps to A and 错 to B; both options A and B are created.
            var question = new Question(1, "t", 2, null, "√", "", QUESTION_TYPE.JUDGEMENT);
            question.GenerateJudegementType();
            Assert.Equal("A", question.Answer);
            Assert.Equal(new[] { "A", "B" }, question.Options.Select(o => o.title));
            question.Answer = "错";
            question.GenerateJudegementType();
            Assert.Equal("B", question.Answer);
            // The leading space stops the match, so the answer is cleared.
            question.Answer = " 对";
            question.GenerateJudegementType();
            Assert.Equal("", question.Answer);

            // A question that is not a judgement keeps its answer and gets no options.
            var choice = new Question(_answer: "√");
            choice.GenerateJudegementType();
            Assert.Equal("√", choice.Answer);
            Assert.Empty(choice.Options);
        }

        [Fact]
        public void Question_TranslateOptionAndAnswer()
        {
            // Options are relabelled A, B, C in order. Each answer is then matched by its old
            // title: y becomes B and x becomes C, the later of the two x options. The unknown z
            // and the repeated y are dropped.
            var question = new Question(1, "t", 2, new List<QueOption> { new QueOption("x", "1"), new QueOption("y", "2"), new QueOption("x", "3") });
            question.AnswerList = new List<string> { "y", "x", "z", "y" };
            question.TranslateOptionAndAnswer();
            Assert.Equal(new[] { "A", "B", "C" }, question.Options.Select(o => o.title));
            Assert.Equal("BC", question.Answer);
            Assert.Equal(new[] { "B", "C" }, question.AnswerList);
            // Two answers make it multi-choice, and one makes it single-choice.
            Assert.Equal(QUESTION_TYPE.MULTI_CHOICE, question.Type);

            question.AnswerList = new List<string> { "A" };
            question.TranslateOptionAndAnswer();
            Assert.Equal("A", question.Answer);
            Assert.Equal(QUESTION_TYPE.SINGLE_CHOICE, question.Type);

            // With no options, the type is left as it is.
            var empty = new Question(_type: QUESTION_TYPE.POLLING);
            empty.AnswerList.Add("A");
            empty.TranslateOptionAndAnswer();
            Assert.Equal(QUESTION_TYPE.POLLING, empty.Type);
        }

        [Fact]
        public void Question_EmptyClearAndText()
        {
            Assert.True(new Question().IsEmpty());
            // A title with no options still counts as empty.
            Assert.True(new Question(3, "no options").IsEmpty());
            var question = new Question(3, "Sum", 5, new List<QueOption> { new QueOption("A", "1"), new QueOption("B", "2") }, "A", "why");
            Assert.False(question.IsEmpty());
            Assert.Equal("{\"maintitle\":\"Sum\",\"options\":[{\"title\":\"A\",\"content\":\"1\"},{\"title\":\"B\",\"content\":\"2\"}],\"answer\":\"A\",\"explain\":\"why\"}",
                question.QuestionToJson());
            var text = question.QuestionToString();
            Assert.StartsWith("id:3\ntype:SINGLE_CHOICE\nscore:5\nmainTitle:Sum\n", text);
            Assert.Contains("option:[title : B, content : 2]\n", text);
            Assert.EndsWith("answer : A\nexplain : why\n", text);

            question.Blanks.Add(new QueBlank { Num = 1, Answers = { "x", "y" } });
            question.Type = QUESTION_TYPE.POLLING;
            question.PollingOptionLimit = 2;
            // Blank answers are each followed by ';'.
            Assert.Contains("blank:[num : 1, answer : x;y;]\npolling_options_limit:2\n", question.QuestionToString());

            question.Clear();
            Assert.True(question.IsEmpty());
            // Clear sets Score to -1.
            Assert.Equal(-1, question.Score);
            // An empty question serializes to an empty string unless its type is INFORMATION.
            Assert.Equal("", question.QuestionToJson());
            question.Type = QUESTION_TYPE.INFORMATION;
            Assert.StartsWith("{\"maintitle\":\"\"", question.QuestionToJson());
        }

        [Fact]
        public void QueOption_OrdersByTitleWithNullFirst()
        {
            var options = new List<QueOption> { new QueOption("C", ""), null, new QueOption("A", "") };
            // The comparer places null ahead of every option.
            options.Sort(QueOption.CompareQueOptionByTitle);
            Assert.Null(options[0]);
            Assert.Equal(new[] { "A", "C" }, options.Skip(1).Select(o => o.title));
            // JSON key and value map to title and content.
            var option = JsonConvert.DeserializeObject<QueOption>("{\"key\":\"D\",\"value\":\"four\"}");
            Assert.Equal("four", option.content);
            option.Clear();
            Assert.True(option.IsEmpty());
        }

        [Fact]
        public void CoursesRet_FromJson()
        {
            var ret = JsonConvert.DeserializeObject<CoursesRet>("{\"data\":{\"courses\":[" +
                "{\"courseId\":\"1\",\"courseName\":\"Math\",\"universityId\":\"0\",\"archived\":true,\"classrooms\":[{\"classroomId\":\"7\",\"classroomName\":\"A\",\"archived\":true}]}," +
                "{\"courseId\":\"2\",\"courseName\":\"Art\",\"universityId\":\"12\"}]}}");
            var courses = ret.data.Courses;
            Assert.Equal("Math", courses[0].Name);
            Assert.True(courses[0].Is_Archived);
            // A universityId of 0 means not Pro, while 12 means Pro.
            Assert.False(courses[0].Is_Pro);
            Assert.True(courses[1].Is_Pro);
            Assert.True(courses[0].Classrooms.Single().Is_Archived);
            Assert.False(courses[1].UniversityLogoHasValue);
            // With no logo, a 34-wide default image is returned until one is set.
            Assert.Equal(34, courses[1].UniversityLogoImage.Width);
            var logo = new System.Drawing.Bitmap(5, 5);
            courses[1].UniversityLogoImage = logo;
            Assert.Same(logo, courses[1].UniversityLogoImage);
        }

        [Fact]
        public void Replies_FromJson()
        {
            // data is filled even when the reply has none.
            Assert.NotNull(JsonConvert.DeserializeObject<NewClassroomRet>("{}").data);
            var classroom = JsonConvert.DeserializeObject<NewClassroomRet>("{\"data\":{\"classroomId\":\"c\",\"courseId\":\"k\"}}");
            Assert.Equal("k", classroom.data.CourseId);

            var presentation = JsonConvert.DeserializeObject<NewPresentationRet_V3>("{\"data\":{\"id\":\"p\",\"slides\":[\"s1\",\"s2\"]}}");
            Assert.Equal("p", presentation.data.id);
            Assert.Equal(new[] { "s1", "s2" }, presentation.data.slides);
            Assert.Empty(new NewPresentationRet().SlidesID);

            var info = JsonConvert.DeserializeObject<PresentationInfoRet>("{\"Status\":2,\"PresentationTitle\":\"T\",\"LessonSlides\":[" +
                "{\"slideId\":\"s1\",\"cover\":\"c.png\",\"shapes\":[{\"URL\":\"u\",\"Width\":3}],\"problem\":{\"ProblemID\":\"q\",\"IsSend\":true}}]}");
            Assert.Equal(2, info.Status);
            var slide = info.LessonSlides.Single();
            Assert.Equal("u", slide.Shapes.Single().URL);
            Assert.Equal("q", slide.SlideInfo_Ignored.ProblemID);
            Assert.True(slide.SlideInfo_Ignored.IsSend);

            var results = JsonConvert.DeserializeObject<ProblemResultsRet>("{\"ProblemID\":\"q\",\"Answer\":\"A\",\"RightCount\":4,\"Data\":[{\"label\":\"A\",\"value\":4}]}");
            Assert.Equal(4, results.Data.Single().value);
            var blanks = JsonConvert.DeserializeObject<BlankResultsRet>("{\"Answer\":{\"1\":[\"x\",\"y\"]},\"Data\":{\"1\":{\"answer\":\"x\",\"count\":2,\"answered_count\":3}}}");
            // Answer and Data are keyed by the number parsed from "1".
            Assert.Equal(new[] { "x", "y" }, blanks.Answer[1]);
            Assert.Equal(3, blanks.Data[1].answered_count);

            var global = JsonConvert.DeserializeObject<GlobalConfigRet<List<string>>>("{\"key\":\"VIDEO_REGULAR_SITES\",\"data\":[\"a\"],\"modify_time\":\"2024-01-02T00:00:00\"}");
            Assert.Equal("a", global.data.Single());
            Assert.Equal(new DateTime(2024, 1, 2), global.modify_time);
        }

        [Fact]
        public void VersionRet_ElderThan()
        {
            var ret = JsonConvert.DeserializeObject<VersionRet>("{\"Stable\":{\"Version\":\"5.1.9\",\"DownloadURL\":\"d\"}}");
            Assert.Null(ret.Beta);
            // Versions are compared part by part as numbers: 5.10 is newer than 5.9, and 5.2
            // equals 5.2.0.
            Assert.True(ret.Stable.ElderThan("5.2"));
            ret.Stable.Version = "5.10";
            Assert.False(ret.Stable.ElderThan("5.9"));
            ret.Stable.Version = "5.2";
            Assert.False(ret.Stable.ElderThan("5.2.0"));
            Assert.True(ret.Stable.ElderThan("5.2.0.1"));
            ret.Stable.Clear();
            // After Clear, a version is never older, not even than 9.
            Assert.False(ret.Stable.ElderThan("9"));
            Assert.Null(ret.Stable.DownloadURL);
        }

        [Fact]
        public void CallRet_OkOnlyFor2xx()
        {
            // Only 2xx statuses are OK: 204 passes and 302 does not.
            Assert.True(new CallRet(HttpStatusCode.NoContent, "").OK);
            Assert.False(new CallRet(HttpStatusCode.Redirect, "").OK);
            // The copy keeps the original's exception.
            var failed = new CallRet(new CallRet(HttpStatusCode.BadRequest, new Exception("x")));
            Assert.False(failed.OK);
            Assert.Equal("x", failed.Exception.Message);
        }

        [Fact]
        public void MessageStatus_CreateAndChange()
        {
            var message = MessageStatus.CreateMessage("cmd", 9);
            Assert.Equal(MessageStatus.MSG_UNSEND, message.Status);
            Assert.Equal(9, message.MsgID);
            MessageStatus.ChangeStatus(message, MessageStatus.MSG_ERR, "down");
            // An unknown status such as 7 is ignored.
            MessageStatus.ChangeStatus(message, 7, "ignored");
            Assert.Equal(MessageStatus.MSG_ERR, message.Status);
            // A change without a message keeps the earlier ErrMsg.
            MessageStatus.ChangeStatus(message, MessageStatus.MSG_SENDED);
            Assert.Equal(MessageStatus.MSG_SENDED, message.Status);
            Assert.Equal("down", message.ErrMsg);
        }

        class Converted
        {
            [JsonConverter(typeof(JsonCustomDoubleConvert))] public double Three = 1.23456;
            [JsonConverter(typeof(JsonCustomDoubleWith2DigitsConvert))] public double Two = 2.5;
            [JsonConverter(typeof(JsonCustomDoubleWith0DigitsConvert))] public double Zero = 4.6;
            [JsonConverter(typeof(JsonCustomDoubleWith5DigitsConvert))] public double Whole = 4;
            [JsonConverter(typeof(JsonCustomBooleanConvert))] public bool Original = true;
            [JsonConverter(typeof(JsonCustomBooleanAllUpperConvert))] public bool Upper = true;
            [JsonConverter(typeof(JsonCustomBooleanAllLowerConvert))] public bool Lower = false;
        }

        [Fact]
        public void JsonConverters_WriteStrings()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture fixes '.' as the decimal separator. The thread's culture is
            // restored in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // 1.23456 rounds to three digits, giving 1.235. Trailing zeros are dropped, so 2.5
                // stays 2.5 and 4 stays 4. 4.6 with no digits becomes 5. Booleans are written as
                // strings in the given case.
                Assert.Equal("{\"Three\":\"1.235\",\"Two\":\"2.5\",\"Zero\":\"5\",\"Whole\":\"4\",\"Original\":\"True\",\"Upper\":\"TRUE\",\"Lower\":\"false\"}",
                    JsonConvert.SerializeObject(new Converted()));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
