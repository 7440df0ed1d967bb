using Agilent.SA.PhysicalLicenseInterfaces;
using Agilent.SA.LicenseHandlerInterfaces;

namespace Agilent.SA.PhysicalLicenses
{
    /// <summary>
    /// The standard license, made from an entry for the host's license handler.
    /// </summary>
    public class PhysicalLicenseBase : IPhysicalLicense
    {
        protected ILicenseHandler m_licenseHandler;

        public PhysicalLicenseBase(ILicenseHandler licenseHandler, IPhysicalLicenseCreationInfo createInfo, string installedLicenseVersion)
        {
            m_licenseHandler = licenseHandler;
            CreateInfo = createInfo;
            InstalledVersion = installedLicenseVersion;
        }

        public IPhysicalLicenseCreationInfo CreateInfo { get; }
        public string InstalledVersion { get; }
    }

    /// <summary>
    /// A multi-pack license; its slots are those of its multi-pack entry.
    /// </summary>
    public class MultiPackPhysicalLicenseBase : PhysicalLicenseBase
    {
        public MultiPackPhysicalLicenseBase(ILicenseHandler licenseHandler, IPhysicalLicenseCreationInfo createInfo, string installedLicenseVersion)
            : base(licenseHandler, createInfo, installedLicenseVersion)
        {
        }

        public int Slots
        {
            get { return ((MultiPackPhysicalLicenseCreationInfo)CreateInfo).Slots; }
        }
    }
}
