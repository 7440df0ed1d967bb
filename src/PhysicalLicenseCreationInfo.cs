using Agilent.SA.PhysicalLicenseInterfaces;

namespace Agilent.SA.PhysicalLicenses
{
    /// <summary>
    /// A standard license entry: name, version and description.
    /// </summary>
    public class PhysicalLicenseCreationInfo : IPhysicalLicenseCreationInfo
    {
        public PhysicalLicenseCreationInfo(string name, string version, string description)
        {
            Name = name;
            Version = version;
            Description = description;
        }

        public string Name { get; }
        public string Version { get; }
        public string Description { get; }
    }

    /// <summary>
    /// A multi-pack entry, which also carries its extra waveform slots.
    /// </summary>
    public class MultiPackPhysicalLicenseCreationInfo : PhysicalLicenseCreationInfo
    {
        public MultiPackPhysicalLicenseCreationInfo(string name, string version, string description, int slots)
            : base(name, version, description)
        {
            Slots = slots;
        }

        public int Slots { get; }
    }
}
