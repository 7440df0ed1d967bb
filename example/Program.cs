using System;
using System.Linq;
using Agilent.SA.PhysicalLicenses;
using Agilent.CommandModules.Licenses;

namespace Example
{
    /// <summary>
    /// Does the host's part: creates the licenses for the option names NAME[:VERSION] on the
    /// command line, prints each with its slots, then the entries listed and the total of slots.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var factory = new SourceWaveformPhysicalLicenseFactory();
            var handler = new LicenseHandler();
            int totalSlots = 0;
            foreach (var arg in args)
            {
                var parts = arg.Split(':', 2);
                var createInfo = factory.CreateInfoList.FirstOrDefault(info => info.Name == parts[0])
                    ?? new PhysicalLicenseCreationInfo(parts[0], "1.000", "Not listed by the factory");
                var license = factory.CreatePhysicalLicense(handler, createInfo, null, null, parts.Length > 1 ? parts[1] : createInfo.Version);
                var multiPack = license as MultiPackPhysicalLicenseBase;
                totalSlots += multiPack == null ? 0 : multiPack.Slots;
                Console.WriteLine("{0}: {1}, version {2}, {3}", createInfo.Name, createInfo.Description, license.InstalledVersion,
                    multiPack == null ? "standard license, no slots" : multiPack.Slots + " slots");
            }
            Console.WriteLine("{0} entries listed, {1} extra waveform slots in all", factory.CreateInfoList.Count, totalSlots);
        }
    }
}
