using System.Collections.Generic;
using Agilent.SA.PhysicalLicenseInterfaces;
using Agilent.SA.LicenseHandlerInterfaces;

namespace Agilent.SA.PhysicalLicenses
{
    /// <summary>
    /// A factory that lists its license entries and creates a license for one of them.
    /// </summary>
    public abstract class PhysicalLicenseFactoryBase
    {
        protected List<IPhysicalLicenseCreationInfo> m_createInfoList = new List<IPhysicalLicenseCreationInfo>();

        protected PhysicalLicenseFactoryBase()
        {
            PopulateLicenseList();
        }

        /// <summary>
        /// The entries this factory lists, as the host reads them.
        /// </summary>
        public IReadOnlyList<IPhysicalLicenseCreationInfo> CreateInfoList
        {
            get { return m_createInfoList; }
        }

        /// <summary>
        /// Fills m_createInfoList; called once by the constructor.
        /// </summary>
        protected abstract void PopulateLicenseList();

        /// <summary>
        /// The standard handling: a plain license for the handler, the entry and the installed version.
        /// </summary>
        public virtual IPhysicalLicense CreatePhysicalLicense(ILicenseHandler licenseHandler, IPhysicalLicenseCreationInfo createInfo, IModelPhysicalLicenseFactory modelFactory, string fwVersion, string installedLicenseVersion)
        {
            return new PhysicalLicenseBase(licenseHandler, createInfo, installedLicenseVersion);
        }
    }
}
