namespace Rain.Data.Lesson
{
    /// <summary>
    /// One animation effect of a shape.
    /// </summary>
    public class ShapeEffect
    {
    }

    /// <summary>
    /// Local record of a remark shape; Owner is the shape it belongs to.
    /// </summary>
    public class ShapeLocalInfo
    {
        public PPTalk.ShapeBase Owner;
    }
}
