namespace Rain.Data
{
    /// <summary>
    /// Base of the server replies that put their fields at the top level.
    /// </summary>
    public class RainRet
    {
        public int Status { get; set; }
    }

    /// <summary>
    /// Base of the V3 server replies, which carry their payload under "data".
    /// </summary>
    public class RainRet_V3
    {
    }
}
