// Stand-in for Revit's API (Autodesk.Revit.DB): it is not Revit. A model document is kept in a
// plain text file of its own, one item a line, fields separated by tabs:
//   element <id> <class> [<category>]   FamilyInstance, RevitLinkInstance or RevitLinkType
//   double|integer|string <name> <value> a parameter of the element above (lengths in feet)
//   type <id>                           the link type of the link instance above
//   link <file> <1|0>                   the linked model file of the link type above (relative to
//                                       this file) and whether it is loaded
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        OST_GenericModel
    }

    public class Color
    {
    }

    public interface ISaveSharedCoordinatesCallback
    {
    }

    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        Committed,
        RolledBack
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; private set; }

        public override string ToString()
        {
            return IntegerValue.ToString();
        }
    }

    public class Parameter
    {
        internal Document m_doc;
        internal string m_type;
        internal object m_value;

        public string AsString()
        {
            return m_type == "string" ? (string)m_value : null;
        }

        public double AsDouble()
        {
            return m_type == "double" ? (double)m_value : 0;
        }

        public int AsInteger()
        {
            return m_type == "integer" ? (int)m_value : 0;
        }

        public bool Set(double value)
        {
            return Set_value("double", value);
        }

        public bool Set(int value)
        {
            return Set_value("integer", value);
        }

        public bool Set(string value)
        {
            return Set_value("string", value);
        }

        // As in Revit, a model is changed only inside a started transaction, and a value of
        // another storage type is refused.
        private bool Set_value(string type, object value)
        {
            if (m_doc.m_transaction == null)
            {
                throw new InvalidOperationException("Modification of the document is forbidden: no transaction is open.");
            }
            if (type != m_type)
            {
                return false;
            }
            if (!m_doc.m_transaction.m_old_values.ContainsKey(this))
            {
                m_doc.m_transaction.m_old_values[this] = m_value;
            }
            m_value = value;
            return true;
        }
    }

    public class Element
    {
        internal Document m_doc;
        internal string m_category = "";
        internal ElementId m_type_id = new ElementId(-1);
        internal Dictionary<string, Parameter> m_parameters = new Dictionary<string, Parameter>();

        public ElementId Id { get; internal set; }

        public Parameter LookupParameter(string name)
        {
            Parameter p;
            return m_parameters.TryGetValue(name, out p) ? p : null;
        }

        public ElementId GetTypeId()
        {
            return m_type_id;
        }
    }

    public class FamilyInstance : Element
    {
    }

    public class RevitLinkInstance : Element
    {
        // The linked document while its link type is loaded, else null.
        public Document GetLinkDocument()
        {
            RevitLinkType type = m_doc.GetElement(m_type_id) as RevitLinkType;
            return type == null ? null : type.m_link_doc;
        }
    }

    public class RevitLinkType : Element
    {
        internal string m_file;
        internal Document m_link_doc;

        internal string Path_full
        {
            get { return Path.Combine(Path.GetDirectoryName(m_doc.PathName), m_file); }
        }

        public void Unload(ISaveSharedCoordinatesCallback callback)
        {
            m_link_doc = null;
        }

        // Reads the linked file again, so the link shows what was saved to it.
        public void Load()
        {
            // Returns nothing here, whereas Revit's RevitLinkType.Load returns a LinkLoadResult.
            m_link_doc = new Document(Path_full);
        }
    }

    public class Document
    {
        internal List<Element> m_elements = new List<Element>();
        internal Transaction m_transaction;

        internal Document(string path)
        {
            PathName = Path.GetFullPath(path);
            Element e = null;
            foreach (string line in File.ReadAllLines(PathName, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (f[0] == "element")
                {
                    e = f[2] == "RevitLinkInstance" ? new RevitLinkInstance() : f[2] == "RevitLinkType" ? new RevitLinkType() : f[2] == "FamilyInstance" ? new FamilyInstance() : new Element();
                    e.m_doc = this;
                    e.Id = new ElementId(int.Parse(f[1]));
                    e.m_category = f.Length > 3 ? f[3] : "";
                    m_elements.Add(e);
                }
                else if (f[0] == "type")
                {
                    e.m_type_id = new ElementId(int.Parse(f[1]));
                }
                else if (f[0] == "link")
                {
                    RevitLinkType type = (RevitLinkType)e;
                    type.m_file = f[1];
                    if (f[2] == "1")
                    {
                        type.Load();
                    }
                }
                else
                {
                    Parameter p = new Parameter { m_doc = this, m_type = f[0] };
                    p.m_value = f[0] == "double" ? double.Parse(f[2], CultureInfo.InvariantCulture) : f[0] == "integer" ? (object)int.Parse(f[2]) : f[2];
                    e.m_parameters[f[1]] = p;
                }
            }
        }

        public string PathName { get; private set; }

        public Element GetElement(ElementId id)
        {
            return m_elements.Find(e => e.Id.IntegerValue == id.IntegerValue);
        }

        /// <summary>
        /// Returns true here, whereas Revit's Document.Save returns nothing.
        /// </summary>
        public bool Save()
        {
            StringBuilder text = new StringBuilder();
            foreach (Element e in m_elements)
            {
                text.Append("element\t" + e.Id + "\t" + e.GetType().Name + (e.m_category == "" ? "" : "\t" + e.m_category) + "\n");
                if (e is RevitLinkInstance)
                {
                    text.Append("type\t" + e.m_type_id + "\n");
                }
                if (e is RevitLinkType)
                {
                    text.Append("link\t" + ((RevitLinkType)e).m_file + "\t" + (((RevitLinkType)e).m_link_doc == null ? "0" : "1") + "\n");
                }
                foreach (KeyValuePair<string, Parameter> p in e.m_parameters)
                {
                    string value = p.Value.m_type == "double" ? ((double)p.Value.m_value).ToString("R", CultureInfo.InvariantCulture) : p.Value.m_value.ToString();
                    text.Append(p.Value.m_type + "\t" + p.Key + "\t" + value + "\n");
                }
            }
            File.WriteAllText(PathName, text.ToString(), new UTF8Encoding(false));
            return true;
        }

        public bool Close(bool saveModified)
        {
            if (saveModified)
            {
                Save();
            }
            return true;
        }
    }

    public class Transaction
    {
        private Document m_doc;
        private TransactionStatus m_status = TransactionStatus.Uninitialized;
        internal Dictionary<Parameter, object> m_old_values = new Dictionary<Parameter, object>();
        internal static List<Transaction> s_open = new List<Transaction>();

        public Transaction(Document doc)
        {
            m_doc = doc;
        }

        /// <summary>
        /// Returns nothing here, whereas Revit's Start returns a TransactionStatus. This class is
        /// also not IDisposable, while Revit's Transaction is.
        /// </summary>
        public void Start(string name)
        {
            if (m_doc.m_transaction != null)
            {
                throw new InvalidOperationException("The document already has an open transaction.");
            }
            m_doc.m_transaction = this;
            m_status = TransactionStatus.Started;
            s_open.Add(this);
        }

        public void Commit()
        {
            // This stub doesn't check that the transaction was started and returns nothing.
            // Revit's Commit returns a TransactionStatus and throws when the transaction was not
            // started.
            m_doc.m_transaction = null;
            m_status = TransactionStatus.Committed;
            s_open.Remove(this);
        }

        public TransactionStatus GetStatus()
        {
            return m_status;
        }

        // Gives each parameter changed in this transaction its value from before.
        public void RollBack()
        {
            foreach (KeyValuePair<Parameter, object> v in m_old_values)
            {
                v.Key.m_value = v.Value;
            }
            m_doc.m_transaction = null;
            m_status = TransactionStatus.RolledBack;
            s_open.Remove(this);
        }

        // Revit rolls back what a command or an external event left uncommitted.
        internal static void RollBack_open()
        {
            foreach (Transaction t in s_open.ToArray())
            {
                t.RollBack();
            }
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> m_elements;

        public FilteredElementCollector(Document doc)
        {
            m_elements = doc.m_elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            m_elements = new List<Element>(m_elements).FindAll(e => type.IsInstanceOfType(e));
            return this;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category)
        {
            m_elements = new List<Element>(m_elements).FindAll(e => e.m_category == category.ToString());
            return this;
        }

        public IList<Element> ToElements()
        {
            // This stub hands out elements with no filter applied, whereas Revit throws when a
            // collector is iterated or extracted without a filter.
            return new List<Element>(m_elements);
        }

        public IEnumerator<Element> GetElementIterator()
        {
            return GetEnumerator();
        }

        public IEnumerator<Element> GetEnumerator()
        {
            return m_elements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    // Only the namespace is named by the add-in's using lines.
    internal class StructuralType
    {
    }
}
