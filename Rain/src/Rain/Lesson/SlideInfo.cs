namespace Rain.Lesson
{
    /// <summary>
    /// A slide of a presentation.
    /// </summary>
    public class SlideInfo : SlideBase
    {
        public SlideInfo(int index = 0) : base(index)
        {
        }
    }
}
