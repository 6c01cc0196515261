namespace Posh.Mx.Controls
{
    /// <summary>
    /// A licence plugin run by AdditionalLicensingManager; false means the licence check failed.
    /// </summary>
    public interface IAdditionalLicensing
    {
        bool License(LicensingArgs args);
    }
}
