#pragma warning disable 1591

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class UebersichtDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Traeger_Tauglichkeit_PADataTable : global::System.Data.TypedTableBase<Traeger_Tauglichkeit_PARow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitColumns() {
                this.columnTraeger_ID = base.Columns["Traeger_ID"];
                this.columnTraeger_Nachname = base.Columns["Traeger_Nachname"];
                this.columnTraeger_Vorname = base.Columns["Traeger_Vorname"];
                this.columnTraeger_Uebungsgruppe = base.Columns["Traeger_Uebungsgruppe"];
                this.columnTraeger_Geburtsdatum = base.Columns["Traeger_Geburtsdatum"];
                this.columnLehrgang_PA = base.Columns["Lehrgang_PA"];
                this.columnLehrgang_CSA = base.Columns["Lehrgang_CSA"];
                this.columnTraeger_Strasse = base.Columns["Traeger_Strasse"];
                this.columnTraeger_Hausnummer = base.Columns["Traeger_Hausnummer"];
                this.columnTraeger_Postleitzahl = base.Columns["Traeger_Postleitzahl"];
                this.columnTraeger_Ort = base.Columns["Traeger_Ort"];
                this.columnTraeger_Bemerkungen = base.Columns["Traeger_Bemerkungen"];
                this.columnTraeger_Personalnummer = base.Columns["Traeger_Personalnummer"];
                this.columnTraeger_Foto = base.Columns["Traeger_Foto"];
                this.columnTraeger_Eintrittsdatum = base.Columns["Traeger_Eintrittsdatum"];
                this.columnTraeger_Kontakt = base.Columns["Traeger_Kontakt"];
                this.columnUebungTheorie = base.Columns["UebungTheorie"];
                this.columnUebungPA = base.Columns["UebungPA"];
                this.columnUebungPAMitCSA = base.Columns["UebungPAMitCSA"];
                this.columnUebungCSA = base.Columns["UebungCSA"];
                this.columnEinsatzPA = base.Columns["EinsatzPA"];
                this.columnEinsatzPAMitCSA = base.Columns["EinsatzPAMitCSA"];
                this.columnEinsatzCSA = base.Columns["EinsatzCSA"];
                this.columnG26_Bestanden = base.Columns["G26_Bestanden"];
                this.columnG26_Naechste = base.Columns["G26_Naechste"];
                this.columnG26_Datum = base.Columns["G26_Datum"];
                this.columnBelastung_Bestanden = base.Columns["Belastung_Bestanden"];
                this.columnBelastung_Datum = base.Columns["Belastung_Datum"];
                this.columnTauglich_PA_Theorie = base.Columns["Tauglich_PA_Theorie"];
                this.columnTauglich_PA_Praxis = base.Columns["Tauglich_PA_Praxis"];
                this.columnTauglich_G26 = base.Columns["Tauglich_G26"];
                this.columnTauglich_Belastung = base.Columns["Tauglich_Belastung"];
                this.columnTauglich = base.Columns["Tauglich"];
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Traeger_Tauglichkeit_PARowChangeEventHandler Traeger_Tauglichkeit_PARowDeleting {
                add {
                    Traeger_Tauglichkeit_PARowChangeEventHandler current = this.rowDeletingHandler;
                    Traeger_Tauglichkeit_PARowChangeEventHandler original;
                    do {
                        original = current;
                        Traeger_Tauglichkeit_PARowChangeEventHandler combined = ((Traeger_Tauglichkeit_PARowChangeEventHandler)(global::System.Delegate.Combine(original, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.rowDeletingHandler, combined, original);
                    } while (((object)(current)) != ((object)(original)));
                }
                remove {
                    Traeger_Tauglichkeit_PARowChangeEventHandler current = this.rowDeletingHandler;
                    Traeger_Tauglichkeit_PARowChangeEventHandler original;
                    do {
                        original = current;
                        Traeger_Tauglichkeit_PARowChangeEventHandler reduced = ((Traeger_Tauglichkeit_PARowChangeEventHandler)(global::System.Delegate.Remove(original, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.rowDeletingHandler, reduced, original);
                    } while (((object)(current)) != ((object)(original)));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Traeger_Tauglichkeit_PARowChangeEventHandler Traeger_Tauglichkeit_PARowDeleted {
                add {
                    Traeger_Tauglichkeit_PARowChangeEventHandler current = this.rowDeletedHandler;
                    Traeger_Tauglichkeit_PARowChangeEventHandler original;
                    do {
                        original = current;
                        Traeger_Tauglichkeit_PARowChangeEventHandler combined = ((Traeger_Tauglichkeit_PARowChangeEventHandler)(global::System.Delegate.Combine(original, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.rowDeletedHandler, combined, original);
                    } while (((object)(current)) != ((object)(original)));
                }
                remove {
                    Traeger_Tauglichkeit_PARowChangeEventHandler current = this.rowDeletedHandler;
                    Traeger_Tauglichkeit_PARowChangeEventHandler original;
                    do {
                        original = current;
                        Traeger_Tauglichkeit_PARowChangeEventHandler reduced = ((Traeger_Tauglichkeit_PARowChangeEventHandler)(global::System.Delegate.Remove(original, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.rowDeletedHandler, reduced, original);
                    } while (((object)(current)) != ((object)(original)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                UebersichtDataSet.Traeger_Tauglichkeit_PADataTable cln = ((UebersichtDataSet.Traeger_Tauglichkeit_PADataTable)(base.Clone()));
                cln.InitColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UebersichtDataSet.Traeger_Tauglichkeit_PADataTable();
            }

            /// <summary>
            ///Add a Traeger_Tauglichkeit_PARow to the Traeger_Tauglichkeit_PADataTable
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddTraeger_Tauglichkeit_PARow(UebersichtDataSet.Traeger_Tauglichkeit_PARow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            ///AddTraeger_Tauglichkeit_PARow
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Traeger_Tauglichkeit_PARow AddTraeger_Tauglichkeit_PARow(string Traeger_Nachname, string Traeger_Vorname, string Traeger_Uebungsgruppe, System.DateTime Traeger_Geburtsdatum, System.DateTime Lehrgang_PA, System.DateTime Lehrgang_CSA, string Traeger_Strasse, string Traeger_Hausnummer, int Traeger_Postleitzahl, string Traeger_Ort, string Traeger_Bemerkungen, string Traeger_Personalnummer, byte[] Traeger_Foto, System.DateTime Traeger_Eintrittsdatum, string Traeger_Kontakt, System.DateTime UebungTheorie, System.DateTime UebungPA, System.DateTime UebungPAMitCSA, System.DateTime UebungCSA, System.DateTime EinsatzPA, System.DateTime EinsatzPAMitCSA, System.DateTime EinsatzCSA, bool G26_Bestanden, System.DateTime G26_Naechste, System.DateTime G26_Datum, bool Belastung_Bestanden, System.DateTime Belastung_Datum, int Tauglich_PA_Theorie, int Tauglich_PA_Praxis, int Tauglich_G26, int Tauglich_Belastung, int Tauglich) {
                Traeger_Tauglichkeit_PARow rowTraeger_Tauglichkeit_PARow = ((Traeger_Tauglichkeit_PARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Traeger_Nachname,
                        Traeger_Vorname,
                        Traeger_Uebungsgruppe,
                        Traeger_Geburtsdatum,
                        Lehrgang_PA,
                        Lehrgang_CSA,
                        Traeger_Strasse,
                        Traeger_Hausnummer,
                        Traeger_Postleitzahl,
                        Traeger_Ort,
                        Traeger_Bemerkungen,
                        Traeger_Personalnummer,
                        Traeger_Foto,
                        Traeger_Eintrittsdatum,
                        Traeger_Kontakt,
                        UebungTheorie,
                        UebungPA,
                        UebungPAMitCSA,
                        UebungCSA,
                        EinsatzPA,
                        EinsatzPAMitCSA,
                        EinsatzCSA,
                        G26_Bestanden,
                        G26_Naechste,
                        G26_Datum,
                        Belastung_Bestanden,
                        Belastung_Datum,
                        Tauglich_PA_Theorie,
                        Tauglich_PA_Praxis,
                        Tauglich_G26,
                        Tauglich_Belastung,
                        Tauglich};
                rowTraeger_Tauglichkeit_PARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTraeger_Tauglichkeit_PARow);
                return rowTraeger_Tauglichkeit_PARow;
            }
        }
    }
}

#pragma warning restore 1591
