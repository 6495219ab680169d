using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using ApplicationSuite.Core.SettingsManagers;
using Xunit;

namespace Tests
{
    // 001 through SvSettingsManagerXml_Impl with the shipped sample schema (SettingsSchema.sample.xml, keys App.*).
    public class Part001Tests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "part001-" + Guid.NewGuid().ToString("N"));
        readonly string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SettingsSchema.sample.xml");
        string File_ => Path.Combine(dir, "app.xml");

        public Part001Tests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        SvSettingsManagerXml_Impl Open(string preferences = null, string version = "1.0.0.0", string nodes = null)
        {
            if (preferences != null)
                File.WriteAllText(File_, "<configuration version=\"" + version + "\">" + preferences + "</configuration>");
            if (nodes == null)
                return new SvSettingsManagerXml_Impl(File_, schema);
            File.WriteAllText(Path.Combine(dir, "nodes.xml"), "<cluster>" + nodes + "</cluster>");
            return new SvSettingsManagerXml_Impl(File_, schema, Path.Combine(dir, "nodes.xml"));
        }

        const string Sample =
            "<preference key='App.Port' value='9090'/><preference key='App.Ratio' value='2.25'/>" +
            "<preference key='App.Enabled' value='false'/><preference key='App.Started' value='2024-03-01T08:30:00'/>" +
            "<preference key='App.Hosts' value='one'/><preference key='App.Hosts' value='two'/>" +
            "<preference key='App.Vendor' value='Other'/><preference key='App.Extra' value='free'/>";

        [Fact]
        public void ReadsTypedValuesWithSchemaDefaultsAndLockedDefaults()
        {
            var branch = Open(Sample).GetReadableSettingsBranch("app.");
            Assert.Equal(9090, branch.GetPropertyValueInt("port"));
            Assert.Equal(2.25, branch.GetPropertyValueDouble("Ratio"));
            Assert.False(branch.GetPropertyValueBool("Enabled"));
            Assert.Equal(new DateTime(2024, 3, 1, 8, 30, 0), branch.GetPropertyValueDateTime("Started"));
            Assert.Equal(new[] { "one", "two" }, branch.GetPropertyValuesString("Hosts"));
            Assert.Equal(2, branch.GetPropertyValuesCount("Hosts"));
            Assert.Equal("Attendant", branch.GetPropertyValueString("Name"));
            Assert.Equal("Default", branch.GetPropertyValueString("Vendor"));
            Assert.Equal("reception:100", string.Join(",", branch.GetPropertyKeyValuesPair("Lines").Select(p => p.Key + ":" + p.Value)));
            Assert.Equal(new[] { "alpha", "beta" }, Open("").GetReadableSettingsBranch("App.").GetPropertyValuesString("Hosts"));
        }

        [Fact]
        public void WritesTypedValuesPairsAndEncryptedValuesAndCommitsThem()
        {
            var manager = Open(Sample);
            var branch = manager.GetWritableSettingsBranch("App.");
            branch.SetPropertyValueInt("Port", new[] { 8081 });
            branch.AddPropertyValueString("Hosts", "three");
            branch.SetPropertyValueString("Password", new[] { "s3cret" });
            branch.AddPropertyValue("Lines", new SvPropertyKeyValuePair("night", 200));
            branch.ResetPropertyValue("Extra");
            Assert.True(manager.CommitChanges());

            Assert.DoesNotContain("s3cret", File.ReadAllText(File_));
            var read = Open().GetReadableSettingsBranch("App.");
            Assert.Equal(8081, read.GetPropertyValueInt("Port"));
            Assert.Equal(new[] { "one", "two", "three" }, read.GetPropertyValuesString("Hosts"));
            Assert.Equal("s3cret", read.GetPropertyValueString("Password"));
            Assert.Equal("night:200", string.Join(",", read.GetPropertyKeyValuesPair("Lines").Select(p => p.Key + ":" + p.Value)));
            Assert.Equal(0, read.GetPropertyValuesCount("Extra"));
        }

        [Fact]
        public void StoresUntypedValuesInTheInvariantCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                var branch = Open("").GetWritableSettingsBranch("App.");
                branch.SetPropertyValue("Ratio", new object[] { 1.5 });
                Assert.Equal(1.5, branch.GetPropertyValueDouble("Ratio"));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void KeepsValuesPerNodeAndRejectsAnUndefinedNode()
        {
            var manager = Open("", nodes: "<node nodeid='N1' type='LOCAL'/><node nodeid='N2' type='REMOTE'/>");
            var branch = manager.GetWritableDistribuitedSettingsBranch("App.");
            branch.SetPropertyValueInt("LOCAL", "Port", new[] { 7001 });
            branch.SetPropertyValueInt("CLUSTER", "Port", new[] { 8081 });
            Assert.Equal("N1", branch.GetLocalNodeID());
            Assert.Equal(7001, branch.GetPropertyValueInt("N1", "Port"));
            Assert.Equal(8081, branch.GetPropertyValueInt("CLUSTER", "Port"));
            Assert.Equal(8080, branch.GetPropertyValueInt("N2", "Port"));
            Assert.Equal(new[] { "N1" }, branch.GetNodeIDList());
            Assert.Equal(new[] { "Port" }, branch.GetPropertiesNames("LOCAL"));
            Assert.Equal("Nodeid N9 not defined", Assert.Throws<FormatException>(() => branch.GetPropertyValueInt("N9", "Port")).Message);
        }

        [Fact]
        public void ListsFileNamesAndSchemaNames()
        {
            var branch = Open(Sample).GetReadableSettingsBranch("App.");
            Assert.Equal(new[] { "Enabled", "Extra", "Hosts", "Port", "Ratio", "Started", "Vendor" }, branch.GetPropertiesNames());
            var all = branch.GetPropertiesNamesAll();
            Assert.Contains("Password", all);
            Assert.Contains("Extra", all);
            Assert.Equal(all.Length, all.Distinct().Count());
        }

        [Fact]
        public void AnswersSchemaQueries()
        {
            var schema = (ISvSettingsManagerSchema)Open(Sample);
            Assert.Equal(typeof(int), schema.GetPropertyType("app.port"));
            Assert.Equal(typeof(string), schema.GetPropertyType("App.Unknown"));
            Assert.Null(schema.GetDefaultPropertyValue("App.Password"));
            Assert.Equal("9090", new SvSettingsManagerXml_Impl(File_, Path.Combine(dir, "none.xml")).GetReadableSettingsBranch("App.").GetPropertyValueString("Port"));
        }

        [Fact]
        public void ReloadsFromDiskDiscardingUncommittedChanges()
        {
            var manager = Open(Sample);
            var branch = manager.GetWritableSettingsBranch("App.");
            branch.SetPropertyValueInt("Port", new[] { 1 });
            File.WriteAllText(File_, "<configuration><preference key='App.Port' value='6000'/></configuration>");
            Assert.True(manager.ReloadConfiguration());
            Assert.Equal(6000, branch.GetPropertyValueInt("Port"));
        }

        [Fact]
        public void ReadRulesRejectWrongTypesAndSingleReadsOfMultiValues()
        {
            var branch = Open(Sample).GetReadableSettingsBranch("App.");
            Assert.Throws<FormatException>(() => branch.GetPropertyValueInt("Name"));
            Assert.Throws<FormatException>(() => branch.GetPropertyValueString("Hosts"));
            branch.CheckSchema = false;
            Assert.Equal("9090", branch.GetPropertyValue("Port"));
            Assert.Equal("Other", branch.GetPropertyValue("Vendor"));
        }

        [Fact]
        public void WriteRulesCheckEnumsLocksAndMultipleValues()
        {
            var branch = Open(Sample).GetWritableSettingsBranch("App.");
            branch.SetPropertyValueString("Mode", new[] { "Night" });
            Assert.Throws<FormatException>(() => branch.SetPropertyValueString("Mode", new[] { "Evening" }));
            Assert.Equal("Night", branch.GetPropertyValueString("Mode"));
            Assert.Equal("App.Vendor", Assert.Throws<SvLockedPropertyException>(() => branch.SetPropertyValueString("Vendor", new[] { "X" })).PropertyName);
            Assert.Throws<FormatException>(() => branch.SetPropertyValueInt("Port", new[] { 1, 2 }));
            Assert.Throws<FormatException>(() => branch.AddPropertyValueInt("Port", 1));
        }

        [Fact]
        public void RejectsAFileOfANewerVersion()
        {
            Assert.Contains("not supported", Assert.Throws<Exception>(() => Open("", "2.0")).Message);
        }
    }
}
