namespace SolreVio.RegisterService.Permission;
/// <summary>
/// for MM License
/// </summary>
internal enum MMLicenseType
{
    /// <summary>
    /// Free uses 4044, outside the subscription range 0 to 2. Note that default(MMLicenseType) is
    /// 0, which is one_month_subscription, not free.
    /// </summary>
    MT_MM_FREE = 4044,
    /// <summary>
    /// subscription period - 1 months
    /// </summary>
    one_month_subscription = 0,
    /// <summary>
    /// subscription period - 6 months
    /// </summary>
    six_month_subscription = 1,
    /// <summary>
    /// subscription period - 12 months
    /// </summary>
    twelve_month_subscription = 2,
}
