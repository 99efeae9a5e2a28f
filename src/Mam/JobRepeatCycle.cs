namespace Mam
{
    /// <summary>
    /// Values are the radio indexes of the job panel's cycle group plus one; 0 means no repeat.
    /// </summary>
    public enum JobRepeatCycle
    {
        Day = 1,
        Week = 2,
        Month = 3
    }
}
