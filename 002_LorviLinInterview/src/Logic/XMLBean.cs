using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace LorviLin.Interview.Logic
{
    /// <summary>
    /// Base of the interview's answer beans. A bean is saved to, and loaded from, the file name
    /// its constructor was given, as XML with one element per public read/write property (a
    /// dictionary as Entry elements of Key and Value), and writes its part of the J text in
    /// generateJ.
    ///
    /// J text format, one line each, fields separated by commas:
    ///   declaration line: D,form,line,parentForm,parentLine
    ///   data line:        F,form,line,field,a,b,value
    /// The value comes last and is written as given, so it may itself hold commas.
    /// </summary>
    public class XMLBean
    {
        private string fileName;

        public XMLBean()
        {
        }

        public XMLBean(string fileName)
        {
            this.fileName = fileName;
        }

        public virtual void generateJ(StringBuilder jText)
        {
        }

        /// <summary>
        /// Writes this bean to its file.
        /// </summary>
        public void save()
        {
            toXml(GetType().Name, this).Save(fileName);
        }

        /// <summary>
        /// Returns the bean saved in this bean's file, or this bean when nothing was saved there.
        /// </summary>
        public XMLBean load()
        {
            if (!File.Exists(fileName))
            {
                return this;
            }

            XMLBean bean = (XMLBean)fromXml(XElement.Load(fileName), GetType());
            bean.fileName = fileName;
            return bean;
        }

        private static XElement toXml(string name, object value)
        {
            XElement element = new XElement(name);
            if (value is IDictionary)
            {
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    element.Add(new XElement("Entry", toXml("Key", entry.Key), toXml("Value", entry.Value)));
                }
            }
            else if (value is IConvertible)
            {
                element.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            else
            {
                foreach (PropertyInfo property in properties(value.GetType()))
                {
                    object propertyValue = property.GetValue(value, null);
                    if (propertyValue != null)
                    {
                        element.Add(toXml(property.Name, propertyValue));
                    }
                }
            }
            return element;
        }

        private static object fromXml(XElement element, Type type)
        {
            if (typeof(IDictionary).IsAssignableFrom(type))
            {
                IDictionary dictionary = (IDictionary)Activator.CreateInstance(type);
                Type[] types = type.GetGenericArguments();
                foreach (XElement entry in element.Elements())
                {
                    dictionary.Add(fromXml(entry.Element("Key"), types[0]), fromXml(entry.Element("Value"), types[1]));
                }
                return dictionary;
            }
            if (typeof(IConvertible).IsAssignableFrom(type))
            {
                return Convert.ChangeType(element.Value, type, CultureInfo.InvariantCulture);
            }

            object value = Activator.CreateInstance(type, true);
            foreach (PropertyInfo property in properties(type))
            {
                XElement child = element.Element(property.Name);
                if (child != null)
                {
                    property.SetValue(value, fromXml(child, property.PropertyType), null);
                }
            }
            return value;
        }

        private static IEnumerable<PropertyInfo> properties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0);
        }

        protected string createDeclarationLine(int form, int line, int parentForm, int parentLine)
        {
            return string.Format("D,{0},{1},{2},{3}", form, line, parentForm, parentLine);
        }

        protected string createDataLine(int form, int line, int field, int a, int b, string value)
        {
            return string.Format("F,{0},{1},{2},{3},{4},{5}", form, line, field, a, b, value);
        }

        /// <summary>
        /// Appends the data line, unless the value is null or empty.
        /// </summary>
        protected void createDataLine(StringBuilder jText, int form, int line, int field, int a, int b, string value)
        {
            createDataLine(jText, form, line, field, a, b, value, false);
        }

        /// <summary>
        /// Appends the data line; an empty value is written only when writeEmpty is set.
        /// </summary>
        protected void createDataLine(StringBuilder jText, int form, int line, int field, int a, int b, string value, bool writeEmpty)
        {
            if (writeEmpty || !string.IsNullOrEmpty(value))
            {
                jText.AppendLine(createDataLine(form, line, field, a, b, value));
            }
        }

        /// <summary>
        /// chars holds the text for false followed by the one character for true: "X" gives "X"
        /// or "", and "12" gives "2" or "1".
        /// </summary>
        protected string BoolToString(string chars, bool value)
        {
            return value ? chars.Substring(chars.Length - 1) : chars.Substring(0, chars.Length - 1);
        }

        protected string truncate(string text, int length)
        {
            return text == null || text.Length <= length ? text : text.Substring(0, length);
        }
    }
}
