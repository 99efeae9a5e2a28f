namespace Mam
{
    /// <summary>
    /// Values are the radio indexes of the job panel's cycle group plus one.
    /// </summary>
    public enum JobRepeatCycle
    {
        None = 0,
        Day = 1,
        Week = 2,
        Month = 3
    }
}
