/*
 * Copies client state from an XML tree onto a server object graph by reflection. Each attribute of
 * a node names a property of the current object; its URL-decoded text is converted through that
 * property's TypeConverter and assigned. Each child node naming a property recurses into the value
 * that property already holds. Arrays are filled from child nodes carrying Index and Value
 * attributes.
 */
namespace Infragistics.WebUI.WebSchedule.Util
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Xml;

    public class ClientStateXmlParser
    {
        /// <summary>
        /// Matches attribute and child names to property names case-sensitively.
        /// </summary>
        public static void ProcessXmlData(WebControl control, XmlNode node, object currentObj)
        {
            ProcessXmlData(control, node, currentObj, false);
        }

        public static void ProcessXmlData(WebControl control, XmlNode node, object currentObj, bool ignoreCase)
        {
            // A null target ends the walk, so a child property holding null is skipped with all
            // its descendants.
            if ((node != null) && (currentObj != null))
            {
                object objValue = null;
                if (currentObj is Array)
                {
                    Array arr = (Array) currentObj;
                    // Children lacking Index or Value are passed over, and unnamed elements keep
                    // their values.
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (((childNode != null) && (childNode.Attributes != null)) && ((childNode.Attributes["Index"] != null) && (childNode.Attributes["Value"] != null)))
                        {
                            int index = Convert.ToInt32(childNode.Attributes["Index"].Value);
                            objValue = HttpUtility.UrlDecode(childNode.Attributes["Value"].Value);
                            // The converter comes from the element type, so for an int array Value
                            // "7" is stored as the integer 7.
                            TypeConverter converter = TypeDescriptor.GetConverter(arr.GetType().GetElementType());
                            if ((converter != null) && converter.CanConvertFrom(typeof(string)))
                            {
                                objValue = converter.ConvertFromString((string) objValue);
                            }
                            arr.SetValue(objValue, index);
                        }
                    }
                }
                else
                {
                    foreach (XmlAttribute attribute in node.Attributes)
                    {
                        // Attributes with no matching property are ignored.
                        PropertyDescriptor descriptor = TypeDescriptor.GetProperties(currentObj).Find(attribute.Name, ignoreCase);
                        if (descriptor != null)
                        {
                            // For example "10%25" decodes to "10%" before conversion.
                            objValue = HttpUtility.UrlDecode(attribute.Value);
                            // Object-typed properties get the decoded string unconverted; others
                            // whose converter cannot read strings are left alone.
                            if (descriptor.Converter.CanConvertFrom(typeof(string)) || (descriptor.PropertyType == typeof(object)))
                            {
                                if (descriptor.PropertyType != typeof(object))
                                {
                                    objValue = descriptor.Converter.ConvertFromString((string) objValue);
                                }
                                bool handled = false;
                                // The control's public method of that name receives the converted
                                // value, and only a false result lets the property be set
                                // directly.
                                LinkedEventAttribute linkedEvent = descriptor.Attributes[typeof(LinkedEventAttribute)] as LinkedEventAttribute;
                                if (linkedEvent != null)
                                {
                                    MethodInfo method = control.GetType().GetMethod(linkedEvent.EventName);
                                    handled = (bool) method.Invoke(control, new object[] { objValue });
                                }
                                if (!handled)
                                {
                                    descriptor.SetValue(currentObj, objValue);
                                }
                            }
                        }
                    }
                    // Children run after attributes and change nested objects in place.
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        PropertyDescriptor childDescriptor = TypeDescriptor.GetProperties(currentObj).Find(childNode.Name, ignoreCase);
                        if (childDescriptor != null)
                        {
                            ProcessXmlData(control, childNode, childDescriptor.GetValue(currentObj), ignoreCase);
                        }
                    }
                }
            }
        }
    }
}
