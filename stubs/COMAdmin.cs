// Stand-in for Windows' COM+ catalog: the applications are in COMAdminCatalog.txt, one a line: name<TAB>True|False.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace COMAdmin
{
    public class COMAdminCatalog
    {
        public object GetCollection(string name) { return new ICatalogCollection(); }
    }

    public class ICatalogObject
    {
        public string[] Fields;
        /// <summary>
        /// Any property name overwrites the second column here, while COM+ sets the named property.
        /// </summary>
        public void set_Value(string name, object value) { Fields[1] = value.ToString(); }
    }

    public class ICatalogCollection : List<ICatalogObject>
    {
        public void Populate()
        {
            AddRange(File.ReadAllLines("COMAdminCatalog.txt").Select(l => new ICatalogObject { Fields = l.Split('\t') }));
        }

        public void SaveChanges()
        {
            File.WriteAllLines("COMAdminCatalog.txt", this.Select(a => string.Join("\t", a.Fields)));
        }
    }
}
