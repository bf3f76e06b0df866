// Stand-in for the AegisImplicitMail (AIM) library, which the NuGet registry here does not serve:
// only the SslMode enumeration that ConfigureSMTP lists.
namespace AegisImplicitMail
{
    public enum SslMode
    {
        None,
        Ssl,
        Tls,
        Auto
    }
}
