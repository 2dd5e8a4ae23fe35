namespace DalviRel.Security {
    /// <summary>
    /// Event that native code reports through callBack.
    /// </summary>
    public enum RIPEEventType
    {
    }
}
