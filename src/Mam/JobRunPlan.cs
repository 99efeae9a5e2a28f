namespace Mam
{
    /// <summary>
    /// Values are the radio indexes of the job panel's plan group.
    /// </summary>
    public enum JobRunPlan
    {
        AtOnce = 0,
        Once = 1,
        Repeat = 2
    }
}
