/*
 * Tests a source waveform license factory and the example program. Listing tests check the
 * factory's entries, creation tests check which license type each entry yields, and the last test
 * runs Main and reads its console output. Each test gets a new class instance under xUnit, so each
 * gets a new factory.
 */
using System;
using System.IO;
using System.Linq;
using Agilent.SA.PhysicalLicenses;
using Agilent.CommandModules.Licenses;
using Xunit;

namespace PhysicalLicenses.Tests
{
    public class FactoryTests
    {
        private readonly SourceWaveformPhysicalLicenseFactory m_factory = new SourceWaveformPhysicalLicenseFactory();

        [Fact]
        public void NewFactoryListsNineteenPacksForEachOfEightModels()
        {
            // The cast throws if any entry is not a multi-pack entry, so this also requires every
            // listed entry to be one.
            var entries = m_factory.CreateInfoList.Cast<MultiPackPhysicalLicenseCreationInfo>().ToList();
            Assert.Equal(152, entries.Select(e => e.Name).Distinct().Count());
            Assert.All(entries, e => Assert.Equal("1.000", e.Version));
            // The model is the text before the first hyphen, e.g. "E6607A" from "E6607A-221".
            var models = entries.GroupBy(e => e.Name.Split('-')[0]).ToList();
            Assert.Equal(8, models.Count);
            // Eight models times 19 distinct packs gives the 152 names checked above.
            Assert.All(models, m => Assert.Equal((19, 545), (m.Select(e => e.Description).Distinct().Count(), m.Sum(e => e.Slots))));
        }

        [Theory]
        [InlineData("E6607A-221", 5)]
        [InlineData("N7650B-259", 50)]
        public void MultiPackEntryGivesMultiPackLicenseWithItsSlots(string name, int slots)
        {
            var createInfo = m_factory.CreateInfoList.Single(e => e.Name == name);
            // "2.000" differs from the listed "1.000", showing that the installed version comes
            // from this argument.
            var license = m_factory.CreatePhysicalLicense(new LicenseHandler(), createInfo, null, null, "2.000");
            Assert.Equal(slots, Assert.IsType<MultiPackPhysicalLicenseBase>(license).Slots);
            Assert.Same(createInfo, license.CreateInfo);
            Assert.Equal("2.000", license.InstalledVersion);
        }

        [Fact]
        public void OtherEntryGetsStandardLicense()
        {
            // This entry is built here, not taken from the list, and is not a multi-pack entry.
            var createInfo = new PhysicalLicenseCreationInfo("E6640A-999", "1.000", "other");
            var license = m_factory.CreatePhysicalLicense(new LicenseHandler(), createInfo, null, null, "1.000");
            Assert.IsType<PhysicalLicenseBase>(license);
        }

        [Fact]
        public void ExamplePrintsEachLicenseAndTheTotal()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The first name uses its listed version, the second gives its own, and the third is
            // not listed, so Main makes a fallback entry for it.
            Example.Program.Main(new[] { "E6640A-221", "N7650B-259:2.000", "E6640A-999" });
            var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            Assert.EndsWith("version 1.000, 5 slots", lines[0]);
            Assert.EndsWith("version 2.000, 50 slots", lines[1]);
            Assert.EndsWith("no slots", lines[2]);
            // 55 is 5 plus 50; the standard license adds 0.
            Assert.Equal("152 entries listed, 55 extra waveform slots in all", lines[3]);
        }
    }
}
