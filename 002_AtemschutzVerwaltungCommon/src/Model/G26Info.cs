using System;
using System.Collections.Generic;
using App.Events;
using VistaDB;
using VistaDB.DDA;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Model
{
    /// <summary>
    /// This will return all persons and their last, and latest attendance
    /// </summary>
    public class G26Info
    {
        private string _vorname;
        private string _nachname;
        private DateTime? _nächste;

        private G26Info() { }

        /// <summary>
        /// The Atemschütz-Träger First Name
        /// </summary>
        public string Vorname
        {
            get { return _vorname; }
            internal set { _vorname = value; }
        }

        /// <summary>
        /// The Atemschütz-Träger Last Name
        /// </summary>
        public string Nachname
        {
            get { return _nachname; }
            internal set { _nachname = value; }
        }

        /// <summary>
        /// The date of the next lesung
        /// </summary>
        public DateTime? Nächste
        {
            get { return _nächste; }
            internal set { _nächste = value; }
        }

        /// <summary>
        /// A property to display the Name, Vorname
        /// </summary>
        public string Name { get { return string.Format(StringTable.ReadString(2066), Nachname, Vorname); } }
        /// <summary>
        /// A property to adequatly display the next useage
        /// </summary>
        public string Monat
        {
            get
            {
                var n = Nächste;
                if (!n.HasValue)
                {
                    return StringTable.ReadString(15695);
                }
                else
                {
                    var t = Nächste; var dt = t.Value;
                    return dt.ToString(StringTable.ReadString(15716));
                }
            }
        }

        /// <summary>
        /// A property to help sorting months
        /// </summary>
        public Int32 MonatSort
        {
            get
            {
                var n = Nächste;
                if (!n.HasValue)
                {
                    return 0;
                }
                else
                {
                    var t = Nächste; var dt = t.Value;
                    return dt.Year * 100 + dt.Month;
                }
            }
        }

        /// <summary>
        /// The integer value of the year
        /// </summary>
        public Int32 Jahr
        {
            get
            {
                var n = Nächste;
                if (!n.HasValue)
                {
                    return 0;
                }
                else
                {
                    var t = Nächste; var dt = t.Value;
                    return dt.Year;
                }
            }
        }

        /// <summary>
        /// Returns a simple list of all persons and some information 
        /// about their useage
        /// </summary>
        /// <returns></returns>
        public static List<G26Info> GetAll()
        {
            var ls = new List<G26Info>();
            VistaDBCommand cmd = null;
            VistaDBDataReader dr = null;
            G26Info n = null;
            DateTime? test = null;
            try
            {
                cmd = Database.DatabaseHelper.GetCommand(StringTable.ReadString(15725));
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    n = new G26Info();

                    n.Vorname = dr.GetString(0);
                    n.Nachname = dr.GetString(1);

                    // check if the gültig is really less than or equals to the 
                    // current datetime as the sql will return a datetime when it 
                    // should effectivly return nothing. 
                    if (dr.GetBoolean(3) && !dr.IsDBNull(2))
                    {
                        n.Nächste = dr.GetDateTime(2);
                    }
                    else
                    {
                        n.Nächste = null;
                    }

                    ls.Add(n);
                }

                return ls;
            }
            catch (Exception ex)
            {
                ex.AddInfo("ls", ls);
                ex.AddInfo("cmd", cmd);
                ex.AddInfo("dr", dr);
                ex.AddInfo("n", n);
                ex.AddInfo("test", test);
                throw;
            }
            finally
            {
                if (dr != null) dr.Dispose();
                if (cmd != null) cmd.Dispose();
            }
        }

    }
}
