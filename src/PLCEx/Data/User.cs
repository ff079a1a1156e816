namespace PLCEx.Data
{
    /// <summary>Named user levels, compared with PLC.User.</summary>
    public static class User
    {
        public const PLC.UserClass 技术员 = PLC.UserClass.Maintainer;
    }
}
