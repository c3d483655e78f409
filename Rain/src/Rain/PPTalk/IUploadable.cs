/*
 * An item that can export itself to a path, carrying its URL, local path and slide index.
 */
namespace Rain.PPTalk
{
    public interface IUploadable
    {
        string URL { get; set; }
        string LocalPath { get; set; }
        int SlideIndex { get; set; }
        bool Export(string path);
    }
}
