using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ApplicationSuite.Core.SettingsManagers;

namespace Examples
{
    // 001: open a settings file with its schema, print a branch (schema and file keys), then set (name=value),
    // add (name+=value) or reset (name!) one value, commit, reload and print the file and the branch again.
    // A key/value-pair property takes key:value. With a nodes file, the branch is read and written for <node>.
    internal static class Part001
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: Examples.exe 001 <settings.xml> <schema.xml> <branch> [name=value|name+=value|name!|-] [<nodes.xml> <node>]");
                return 1;
            }
            try
            {
                string node = args.Length > 5 ? args[5] : "CLUSTER";
                using (var manager = args.Length > 5 ? new SvSettingsManagerXml_Impl(args[0], args[1], args[4]) : new SvSettingsManagerXml_Impl(args[0], args[1]))
                {
                    var branch = manager.GetWritableDistribuitedSettingsBranch(args[2]);
                    if (args.Length > 5)
                        Console.WriteLine("local node: " + branch.GetLocalNodeID() + ", node: " + node);
                    Print(manager, branch, node);
                    if (args.Length < 4 || args[3] == "-")
                        return 0;

                    Change(manager, branch, node, args[3]);
                    manager.CommitChanges();
                    manager.ReloadConfiguration();
                    Console.WriteLine(File.ReadAllText(args[0]));
                    Print(manager, branch, node);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.GetType().Name + ": " + ex.Message);
                return 2;
            }
        }

        static void Print(ISvSettingsManagerSchema schema, ISvReadableDistribuitedSettings branch, string node)
        {
            foreach (string name in branch.GetPropertiesNamesAll(node).OrderBy(n => n))
            {
                string fullName = branch.GetPropertyFullName(name);
                var attributes = schema.GetPropertyAttributes(fullName);
                var values = (attributes & SvPropertyAttributes.MultiKeyValuePairs) != 0
                    ? branch.GetPropertyKeyValuesPair(node, name).Select(p => p.Key + ":" + Convert.ToString(p.Value, CultureInfo.InvariantCulture))
                    : branch.GetPropertyValues(node, name).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture));
                Console.WriteLine("{0} ({1}, {2}) = {3}", fullName, schema.GetPropertyType(fullName).Name, attributes, string.Join(", ", values));
            }
        }

        static void Change(ISvSettingsManagerSchema schema, ISvWritableDistribuitedSettings branch, string node, string change)
        {
            if (change.EndsWith("!"))
            {
                branch.ResetPropertyValue(node, change.TrimEnd('!'));
                return;
            }
            bool add = change.Contains("+=");
            string name = change.Substring(0, change.IndexOf(add ? "+=" : "="));
            string text = change.Substring(name.Length + (add ? 2 : 1));
            string fullName = branch.GetPropertyFullName(name);
            Type type = schema.GetPropertyType(fullName);
            if ((schema.GetPropertyAttributes(fullName) & SvPropertyAttributes.MultiKeyValuePairs) != 0)
            {
                var pair = new SvPropertyKeyValuePair(text.Split(':')[0], Convert.ChangeType(text.Split(':')[1], type, CultureInfo.InvariantCulture));
                if (add) branch.AddPropertyValue(node, name, pair); else branch.SetPropertyValue(node, name, new object[] { pair });
                return;
            }
            object value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Int32: if (add) branch.AddPropertyValueInt(node, name, (int)value); else branch.SetPropertyValueInt(node, name, new[] { (int)value }); break;
                case TypeCode.Boolean: if (add) branch.AddPropertyValueBool(node, name, (bool)value); else branch.SetPropertyValueBool(node, name, new[] { (bool)value }); break;
                case TypeCode.Double: if (add) branch.AddPropertyValueDouble(node, name, (double)value); else branch.SetPropertyValueDouble(node, name, new[] { (double)value }); break;
                case TypeCode.DateTime: if (add) branch.AddPropertyValueDateTime(node, name, (DateTime)value); else branch.SetPropertyValueDateTime(node, name, new[] { (DateTime)value }); break;
                case TypeCode.String: if (add) branch.AddPropertyValueString(node, name, (string)value); else branch.SetPropertyValueString(node, name, new[] { (string)value }); break;
                default: if (add) branch.AddPropertyValue(node, name, value); else branch.SetPropertyValue(node, name, new[] { value }); break;
            }
        }
    }
}
