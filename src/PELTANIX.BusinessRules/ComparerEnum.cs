namespace PELTANIX.BusinessRules
{
    /// <summary>
    /// Operation of a ComparerRule
    /// </summary>
    public enum ComparerEnum
    {
        LessThanOrEqualTo,
        GreaterThanOrEqualTo
    }
}
