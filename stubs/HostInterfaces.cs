// Stand-in for the host program's license interfaces and license handler: only the members
// that this project calls.
namespace Agilent.SA.PhysicalLicenseInterfaces
{
    /// <summary>
    /// An entry that a factory lists.
    /// </summary>
    public interface IPhysicalLicenseCreationInfo
    {
        string Name { get; }
        string Version { get; }
        string Description { get; }
    }

    /// <summary>
    /// A license made from a creation info.
    /// </summary>
    public interface IPhysicalLicense
    {
        IPhysicalLicenseCreationInfo CreateInfo { get; }
        string InstalledVersion { get; }
    }

    /// <summary>
    /// The host's model factory; handed in, and nothing here calls it.
    /// </summary>
    public interface IModelPhysicalLicenseFactory
    {
    }
}

namespace Agilent.SA.LicenseHandlerInterfaces
{
    /// <summary>
    /// The host's license handler, as the factories see it.
    /// </summary>
    public interface ILicenseHandler
    {
    }
}

namespace Agilent.CommandModules.Licenses
{
    /// <summary>
    /// Plain stand-in for the host's license handler.
    /// </summary>
    public class LicenseHandler : Agilent.SA.LicenseHandlerInterfaces.ILicenseHandler
    {
    }
}
