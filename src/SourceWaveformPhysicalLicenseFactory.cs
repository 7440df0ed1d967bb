/*
 * Registers, for each instrument model in a fixed list, nineteen multi-pack license options, each
 * built with a slot count, and builds license objects for them. PopulateLicenseList fills the
 * inherited m_createInfoList, and CreatePhysicalLicense turns any
 * MultiPackPhysicalLicenseCreationInfo into a MultiPackPhysicalLicenseBase while passing all other
 * creation info to the base factory.
 */
using System;
using Agilent.SA.PhysicalLicenses;
using Agilent.SA.PhysicalLicenseInterfaces;
using Agilent.CommandModules.Licenses;
using Agilent.SA.LicenseHandlerInterfaces;

namespace Agilent.SA.PhysicalLicenses
{
    /// <summary>
    /// Inherits m_createInfoList and the default license construction from
    /// PhysicalLicenseFactoryBase, and overrides both the list population and the construction of
    /// multi-pack licenses.
    /// </summary>
    public class SourceWaveformPhysicalLicenseFactory : PhysicalLicenseFactoryBase
    {
        /// <summary>
        /// Each model here gets the full set of option numbers, so adding a model adds nineteen
        /// entries and removing one drops them.
        /// </summary>
        private static readonly string[] ModelList = new String[] {"E6607A", "E6607B", "E6607C", "E6630A", "E6640A", "E6650A", "E7760A", "N7650B"};

        /// <summary>
        /// Slot counts handed to each creation info, so a model with all nine 5-pack options gets
        /// 45 slots from them.
        /// </summary>
        public const int SLOTS_PER_5_PACK_LICENSE = 5;
        public const int SLOTS_PER_50_PACK_LICENSE = 50;

        protected override void PopulateLicenseList()
        {
            // Option numbers are formed by appending a suffix to the model, for example "E6640A"
            // plus "-221" gives "E6640A-221", and every entry gets the same "1.000" string.
            foreach (var model in ModelList)
            {
                // Suffixes -221 through -229 are the nine 5-pack options, each carrying
                // SLOTS_PER_5_PACK_LICENSE.
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-221", "1.000", "License for Waveform 5-Pack 1", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-222", "1.000", "License for Waveform 5-Pack 2", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-223", "1.000", "License for Waveform 5-Pack 3", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-224", "1.000", "License for Waveform 5-Pack 4", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-225", "1.000", "License for Waveform 5-Pack 5", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-226", "1.000", "License for Waveform 5-Pack 6", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-227", "1.000", "License for Waveform 5-Pack 7", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-228", "1.000", "License for Waveform 5-Pack 8", SLOTS_PER_5_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-229", "1.000", "License for Waveform 5-Pack 9", SLOTS_PER_5_PACK_LICENSE));
                // Suffixes -250 through -259 are the ten 50-pack options, each carrying
                // SLOTS_PER_50_PACK_LICENSE, which is 500 slots across all ten.
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-250", "1.000", "License for Waveform 50-Pack 1", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-251", "1.000", "License for Waveform 50-Pack 2", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-252", "1.000", "License for Waveform 50-Pack 3", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-253", "1.000", "License for Waveform 50-Pack 4", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-254", "1.000", "License for Waveform 50-Pack 5", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-255", "1.000", "License for Waveform 50-Pack 6", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-256", "1.000", "License for Waveform 50-Pack 7", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-257", "1.000", "License for Waveform 50-Pack 8", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-258", "1.000", "License for Waveform 50-Pack 9", SLOTS_PER_50_PACK_LICENSE));
                m_createInfoList.Add(new MultiPackPhysicalLicenseCreationInfo(model + "-259", "1.000", "License for Waveform 50-Pack 10", SLOTS_PER_50_PACK_LICENSE));

            }
        }

        public override IPhysicalLicense CreatePhysicalLicense(ILicenseHandler licenseHandler, IPhysicalLicenseCreationInfo createInfo, IModelPhysicalLicenseFactory modelFactory, string fwVersion, string installedLicenseVersion)
        {
            // The as-cast yields null both for other creation info types and for a null
            // createInfo, so both cases take the base path.
            if (createInfo as MultiPackPhysicalLicenseCreationInfo == null)
            {
                return base.CreatePhysicalLicense(licenseHandler, createInfo, modelFactory, fwVersion, installedLicenseVersion);
            }

            // In this branch modelFactory and fwVersion are not passed on, so the multi-pack
            // license depends only on the handler, the creation info and the installed license
            // version.
            return new MultiPackPhysicalLicenseBase(licenseHandler, createInfo, installedLicenseVersion);         
        }
    }
}
