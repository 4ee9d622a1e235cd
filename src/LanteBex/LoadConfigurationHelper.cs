/*
 * Reads the driver's XML configuration and turns a service URL's scheme into a WCF Binding.
 * LoadDriverConfiguration deserializes the list of protocol-to-file entries. LoadBinding uses
 * FindBindingByProtocol to pick the entry matching the URL's scheme, loads that file's XML into
 * the bindings section of the exe configuration, and builds the first configured binding found
 * there. Both public methods report failure by returning false instead of throwing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Configuration;
using UnitDriverCommon;
using System.ServiceModel.Configuration;

namespace LanteBex
{
    class LoadConfigurationHelper
    {

        //Config object load methods 
        public static Boolean LoadDriverConfiguration(String xmlFileName, out SyravexDranenorDriverConfiguration driverConfig)
        {
            // Set first so that the out parameter holds null if the read or the deserialization
            // fails.
            driverConfig = null;

            try
            {
                String configText = File.ReadAllText(xmlFileName);
                driverConfig = (SyravexDranenorDriverConfiguration)XmlInterfaceHelpers.XMLDeSerializeObject(configText, typeof(SyravexDranenorDriverConfiguration));
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or XML that doesn't fit the type, is
                // reported only as false.
                return false;
            }
            return true;
        }

        public static Boolean LoadBinding(String bindingsFolderPath, SyravexDranenorDriverConfiguration driverConfig, 
                                          String dranenorServiceUrl, out Binding dranenorServiceBinding)
        {
            // Stays false unless a binding is created and configured, so every caught exception
            // ends in false.
            Boolean bindingLoaded = false;
            dranenorServiceBinding = null;

            try
            {

                //extract service end-point protocol from the URL
                String endPointProtocol = dranenorServiceUrl.Substring(0,dranenorServiceUrl.IndexOf(':'));

                //find end-point protocol in the binding protocol XML node list
                String bindingXml = FindBindingByProtocol(endPointProtocol, bindingsFolderPath, driverConfig);

                //load from respective binding XML file
                if (bindingXml.Length > 0)
                {
                    // The binding XML is applied to this in-memory configuration object, and
                    // nothing here saves it.
                    System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                    BindingsSection bindingsSection = BindingsSection.GetSection(config);
                    // The file's text is wrapped in a bindings root, so the file should hold only
                    // the elements that go inside one.
                    String rawXml = String.Format("<bindings>{0}</bindings>", bindingXml);
                    bindingsSection.SectionInformation.SetRawXml(rawXml);
                    // Mono's SetRawXml only stores the text, so the section is made to read it.
                    typeof(ConfigurationSection).GetMethod("DeserializeSection", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(bindingsSection, new object[] { XmlReader.Create(new StringReader(rawXml)) });

                    BindingCollectionElement bindingCollectionElement = null;
                    // Takes the first binding kind that has any configured entry. If none has one,
                    // the element stays null, the next use throws, and the result is false.
                    foreach (BindingCollectionElement foundBindingsCollection in bindingsSection.BindingCollections)
                    {
                        if (foundBindingsCollection.ConfiguredBindings.Count > 0)
                        {
                            bindingCollectionElement = foundBindingsCollection;
                            break;
                        }
                    }

                    // Create WS binding
                    dranenorServiceBinding =
                        (Binding)bindingCollectionElement.BindingType.Assembly.CreateInstance(bindingCollectionElement.BindingType.FullName);

                    {
                        // Only the first configured binding of that kind is applied to the new
                        // instance; any later ones are ignored.
                        IBindingConfigurationElement e = bindingCollectionElement.ConfiguredBindings[0];
                        e.ApplyConfiguration(dranenorServiceBinding);

                        bindingLoaded = true;
                    }		
                }

            }
            catch
            {
            }

            return bindingLoaded;
        }

        /// <summary>
        /// Returns the text of the binding file for the first entry whose protocol equals
        /// protocolStr, ignoring case. It returns an empty string if no entry matches or the file
        /// can't be read.
        /// </summary>
        private static String FindBindingByProtocol(String protocolStr, String bindingFolderPath, SyravexDranenorDriverConfiguration driverConfig)
        {
            String fileName = "";
            foreach (SyravexDranenorBinding syravexBinding in driverConfig.BindingList)
            {
                if (syravexBinding.Protocol.ToLower() == protocolStr.ToLower())
                {
                    fileName = syravexBinding.XmlFileName;
                    break;
                }
            }
            String bindingXml = "";
            if (fileName.Length > 0)
            {
                try
                {
                    // The folder and file name are joined by plain concatenation, so the folder
                    // path must end with a separator.
                    bindingXml = File.ReadAllText(bindingFolderPath + fileName);
                }
                catch { }
            }

            return bindingXml;
        }
    }
}
