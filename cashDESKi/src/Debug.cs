public class Debug
{
    /// <summary>
    /// debugValue wird wird zurückgegeben, wenn DEBUG gesetzt ist, ansonsten releaseValue
    /// </summary>
    /// <param name="debugValue"></param>
    /// <param name="releaseValue"></param>
    /// <returns></returns>
    public static bool USE_MACRO(bool debugValue, bool releaseValue)
    {
#if DEBUG
        return debugValue;
#else
        return releaseValue;
#endif
    }
}
