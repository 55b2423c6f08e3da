/*
 * Copies the data of an older database, read through a SQL Server connection, into the current
 * VistaDB database, table by table. Run opens the shared connection, reads the source schema
 * version, empties every target table, then calls one import method per table in a fixed order,
 * and finally moves each identity seed past the highest imported Id. The shared static fields Conn
 * and SchemaVersion are set by Run and LoadSchemaVersion before any import runs, and every import
 * reads them. Each import builds one parameterised VistaDB INSERT, selects the matching source
 * rows and replays them with their original Ids. Where the source schema version lacks a column,
 * the SELECT supplies a NULL or empty-string literal in its place, so the column positions stay
 * the same.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using VistaDB;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Database
{
    /// <summary>
    /// Static importer with no instance state: everything it needs sits in the static fields below.
    /// Because these fields are shared, two imports running at the same time would overwrite each
    /// other's connection and schema version.
    /// </summary>
    public static class DatabaseImporter
    {
        /// <summary>
        /// Source connection opened by Run. Every import method opens its SqlDataReader on it, so
        /// it must be open before any import is called.
        /// </summary>
        static SqlConnection Conn;
        /// <summary>
        /// Schema version of the source database, parsed by LoadSchemaVersion. The import methods
        /// compare it with fixed thresholds to decide which source columns exist; until
        /// LoadSchemaVersion runs it holds 0, which every check treats as the oldest layout.
        /// </summary>
        static int SchemaVersion;

        /// <summary>
        /// Names of the target tables that PurgeTables empties and ResetIdentitySeeds reseeds. A
        /// table imported by a new method must also be added here, or its old rows survive the
        /// purge and its identity seed is left where it was.
        /// </summary>
        static List<string> Tables = new List<string>();

        /// <summary>
        /// Fills Tables once, when the class is first used. Both PurgeTables and ResetIdentitySeeds
        /// go through the tables in this list order.
        /// </summary>
        static DatabaseImporter()
        {
            Tables.Add("Fuehrerschein");
            Tables.Add("Geraetewart");
            Tables.Add("Traeger");
            Tables.Add("TraegerFuehrerschein");
            Tables.Add("Einsatz");
            Tables.Add("EinsatzTraeger");
            Tables.Add("PersoenlicheAusruestung");
            Tables.Add("AtemschutzUebung");
            Tables.Add("AtemschutzWerkstatt");
            Tables.Add("AtemschutzGeraet");
            Tables.Add("AtemschutzSchlauch");
            Tables.Add("Belastungsuebung");
            Tables.Add("Reservierung");
            Tables.Add("Wartung");
            Tables.Add("Gasmessgeraet");
            Tables.Add("GasmessgeraetPruefung");
        }

        /// <summary>
        /// Runs the whole import from the source named by connectionString and returns true on
        /// success. A connection failure shows a message box and returns false, with the target
        /// left untouched. A failure after the connection is open shows a message box and rethrows,
        /// so the caller gets the exception instead of false. By then the target tables may already
        /// be emptied or partly filled.
        /// </summary>
        public static bool Run(string connectionString)
        {
            try
            {
                // A new connection replaces Conn on each call, so a second run does not reuse the
                // previous run's connection.
                Conn = new SqlConnection(connectionString);
                Conn.Open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Unable to connect to alte AMI datenbank." + Environment.NewLine + "{0}", ex.Message));
                return false;
            }

            try
            {
                // Must run before any import, because every version check below reads
                // SchemaVersion.
                LoadSchemaVersion();
                // Deletes the existing target rows first. Every import inserts explicit Ids, and
                // an Id left over from an earlier run could clash with them.
                PurgeTables();

                // ImportTraeger has to run before ImportTraegerFuehrerschein: for source versions
                // below 3, ImportTraeger writes the TraegerFuehrerschein rows itself, and the
                // later method then returns at once.
                ImportGeraetewart();               
                ImportFuehrerschein();
                ImportTraeger();
                ImportTraegerFuehrerschein();
                ImportEinsatz();
                ImportEinsatzTraeger();
                ImportPersonlicheAusruestung();
                ImportAtemschutzUebung();
                ImportAtemschutzWerkstatt();
                ImportAtemschutzGeraet();
                ImportAtemschutzSchlauch();
                ImportBelastungsuebung();
                ImportReservierung();
                ImportWartung();
                ImportGasmessgeraet();
                ImportGasmessgeraetPruefung();

                // Runs last, after every Id has been inserted, so that each seed is computed from
                // the final contents of its table.
                ResetIdentitySeeds();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Unable to import alte AMI datenbank into neue AMI datenbank." + Environment.NewLine + "{0}", ex.Message));
                // Rethrows after the message so the original exception and stack reach the caller;
                // the message box only reports it.
                throw;
            }

            return true;
        }
        
        /// <summary>
        /// Reads DBSchemaVersion from the first row the source table Einstellung returns and stores
        /// it as an integer in SchemaVersion. If there is no row, Read returns false and GetString
        /// throws. If the stored text is not a whole number, int.Parse throws. Either exception
        /// reaches Run's second catch.
        /// </summary>
        static void LoadSchemaVersion()
        {
            SqlDataReader reader = null;

            try
            {
                reader = new SqlCommand("Select TOP 1 DBSchemaVersion FROM Einstellung", Conn).ExecuteReader();
                reader.Read();

                // The column is read as a string and parsed, so for example a stored "6" becomes 6
                // and turns on every version check that requires 6 or more.
                SchemaVersion = int.Parse(reader.GetString(0));

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs a DELETE against each target table in Tables order, using a name from the fixed
        /// list and never from user input. The first failing DELETE stops the loop, and the
        /// exception travels up to Run.
        /// </summary>
        static void PurgeTables()
        {

            try
            {
                foreach (string x in Tables)
                {
                    // The command is built without a connection argument and run at once. Nothing
                    // in the loop depends on an earlier DELETE's result, only on its running
                    // without error.
                    new VistaDBCommand("Delete from " + x).ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Because every import inserted its rows with explicit Ids, each identity counter is moved
        /// so that the next row the application adds gets an Id above all imported ones. The new
        /// seed is MAX(Id)+1, or 1 for an empty table. For example, a Traeger table whose highest
        /// Id is 42 gets IDENTITY(43, 1), and an empty Wartung table gets IDENTITY(1, 1).
        /// </summary>
        static void ResetIdentitySeeds()
        {
            VistaDBDataReader reader = null;

            try
            {
                foreach (string x in Tables)
                {
                    // MAX over an empty table returns one row holding NULL, not zero rows, so the
                    // single Read that follows always has a row to look at.
                    reader = new VistaDBCommand("SELECT MAX(Id) FROM " + x).ExecuteReader();
                    reader.Read();

                    // IsDBNull catches the empty-table case described above. Without that check
                    // GetInt32 would throw on NULL.
                    new VistaDBCommand(string.Format("ALTER TABLE [{0}] ALTER COLUMN [Id] IDENTITY({1}, 1)", x, reader.IsDBNull(0) ? 1 : reader.GetInt32(0) + 1)).ExecuteNonQuery();

                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #region Stufen

        /// <summary>
        /// Copies the Geraetewart rows and keeps their Ids. For every row it makes a new salt with
        /// PasswordHelper.CreateSalt and stores the result of PasswordHelper.HashPassword for the
        /// source column 2 string and that salt. Passwort and Salt are written as the pair that
        /// belongs together. The source columns are read by position (0 Id, 1 login name, 2
        /// password text, 3 admin flag, 4 TesteZeit), so a different column order in the source
        /// table would break the mapping.
        /// </summary>
        static void ImportGeraetewart()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pLoginName = null, pPasswort = null, pSalt = null, pIstAdministrator = null, pTesteZeit = null;

            SqlDataReader reader = null;
            byte[] salt = null, passwort = null;

            try
            {
                // The command and its parameters are built once and reused for every row, with
                // only the parameter values changing. All the other import methods follow the same
                // pattern.
                cmd = new VistaDBCommand("INSERT INTO Geraetewart([Id],[LoginName],[Passwort],[Salt],[IstAdministrator],[TesteZeit]) VALUES(@Id,@LoginName,@Passwort,@Salt,@IstAdministrator,@TesteZeit)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pLoginName = new VistaDBParameter("@LoginName", VistaDBType.VarChar);
                pPasswort = new VistaDBParameter("@Passwort", VistaDBType.VarBinary);
                pSalt = new VistaDBParameter("@Salt", VistaDBType.VarBinary);
                pIstAdministrator = new VistaDBParameter("@IstAdministrator", VistaDBType.Bit);
                pTesteZeit = new VistaDBParameter("@TesteZeit", VistaDBType.DateTime);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pLoginName);
                cmd.Parameters.Add(pPasswort);
                cmd.Parameters.Add(pSalt);
                cmd.Parameters.Add(pIstAdministrator);
                cmd.Parameters.Add(pTesteZeit);

                // SELECT * is read by position below, so the source column order must match the
                // indices 0 to 4.
                reader = new SqlCommand("SELECT * FROM Geraetewart", Conn).ExecuteReader();

                while (reader.Read())
                {
                    // Each row gets a salt of its own, created inside the loop rather than once
                    // for the whole table.
                    salt = PasswordHelper.CreateSalt();
                    passwort = PasswordHelper.HashPassword(reader.GetString(2), salt);

                    pId.Value = reader.GetInt32(0);
                    pLoginName.Value = reader.GetString(1);
                    pPasswort.Value = passwort;
                    pSalt.Value = salt;
                    pIstAdministrator.Value = reader.GetBoolean(3);
                    // A NULL TesteZeit is passed on as DBNull.Value, because GetDateTime would
                    // throw on a NULL column.
                    pTesteZeit.Value = reader.IsDBNull(4) ? (object)DBNull.Value : reader.GetDateTime(4);

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the Fuehrerschein rows with their Ids, names and validity in months, read by
        /// position from SELECT *. Geloescht is not read from the source: every imported row gets
        /// false.
        /// </summary>
        static void ImportFuehrerschein()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pName = null, pGueltigkeitInMonaten = null, pGeloescht = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO Fuehrerschein([Id],[Name],[GueltigkeitInMonaten],[Geloescht]) VALUES(@Id,@Name,@GueltigkeitInMonaten,@Geloescht)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pName = new VistaDBParameter("@Name", VistaDBType.VarChar);
                pGueltigkeitInMonaten = new VistaDBParameter("@GueltigkeitInMonaten", VistaDBType.Int);
                pGeloescht = new VistaDBParameter("@Geloescht", VistaDBType.Bit);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pName);
                cmd.Parameters.Add(pGueltigkeitInMonaten);
                cmd.Parameters.Add(pGeloescht);
                // Set once before the loop. Parameter values stay in place between executions, so
                // every inserted row gets Geloescht = false.
                pGeloescht.Value = false;

                reader = new SqlCommand("SELECT * FROM Fuehrerschein", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader.GetInt32(0);
                    pName.Value = reader.GetString(1);
                    pGueltigkeitInMonaten.Value = reader.GetInt32(2);

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the Traeger rows. The SELECT is built for the source schema version so that
        /// column positions 0 to 20 hold the same fields whatever the version: 14 Foto, 15
        /// Untersuchung, 16 Belastungsuebung, 17 Unterweisung, 18 Einsatzuebung, 19 and 20 the two
        /// old Fuehrerschein columns. Where a column is missing, a NULL literal takes its slot. For
        /// source versions below 3, the method also turns those two old columns into
        /// TraegerFuehrerschein rows, which ImportTraegerFuehrerschein then leaves alone.
        /// </summary>
        static void ImportTraeger()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pVorname = null, pNachname = null, pDienstgrad = null, pPersonalnummer = null, pMaskengroesse = null, pKommentar = null,
                pGeburtstag = null, pEintrittsdatum = null, pStatus = null, pAustrittsdatum = null, pEinsatzzeit = null, pPersoennlicheInfo = null, pTelefon = null,
                pFoto = null, pUntersuchung = null, pBelastungsuebung = null, pUnterweisung = null, pEinsatzuebung = null;

            // Second command used only for sources below version 3, to insert the licence rows
            // taken from the Traeger columns 19 and 20.
            VistaDBCommand fuehrerscheinCmd = null;
            VistaDBParameter pFsId = null, pFsTraegerId = null, pFsFuehrerscheinId = null, pFsAktiv = null, pFsVergabeZeit = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO Traeger(Id,Vorname,Nachname,Dienstgrad,Personalnummer,Maskengroesse,Kommentar,Geburtstag,Eintrittsdatum,Status,Austrittsdatum,Einsatzzeit,PersoennlicheInfo,Telefon,Foto,Untersuchung,Belastungsuebung,Unterweisung,Einsatzuebung) " +
                    " VALUES(@Id,@Vorname,@Nachname,@Dienstgrad,@Personalnummer,@Maskengroesse,@Kommentar,@Geburtstag,@Eintrittsdatum,@Status,@Austrittsdatum,@Einsatzzeit,@PersoennlicheInfo,@Telefon,@Foto,@Untersuchung,@Belastungsuebung,@Unterweisung,@Einsatzuebung)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pVorname = new VistaDBParameter("@Vorname", VistaDBType.VarChar);
                pNachname = new VistaDBParameter("@Nachname", VistaDBType.VarChar);
                pDienstgrad = new VistaDBParameter("@Dienstgrad", VistaDBType.VarChar);
                pPersonalnummer = new VistaDBParameter("@Personalnummer", VistaDBType.VarChar);
                pMaskengroesse = new VistaDBParameter("@Maskengroesse", VistaDBType.Int);
                pKommentar = new VistaDBParameter("@Kommentar", VistaDBType.VarChar);
                pGeburtstag = new VistaDBParameter("@Geburtstag", VistaDBType.DateTime);
                pEintrittsdatum = new VistaDBParameter("@Eintrittsdatum", VistaDBType.DateTime);
                pStatus = new VistaDBParameter("@Status", VistaDBType.TinyInt);
                pAustrittsdatum = new VistaDBParameter("@Austrittsdatum", VistaDBType.DateTime);
                pEinsatzzeit = new VistaDBParameter("@Einsatzzeit", VistaDBType.Int);
                pPersoennlicheInfo = new VistaDBParameter("@PersoennlicheInfo", VistaDBType.NText);
                pTelefon = new VistaDBParameter("@Telefon", VistaDBType.VarChar);
                pFoto = new VistaDBParameter("@Foto", VistaDBType.Image);
                pUntersuchung = new VistaDBParameter("@Untersuchung", VistaDBType.DateTime);
                pBelastungsuebung = new VistaDBParameter("@Belastungsuebung", VistaDBType.DateTime);
                pUnterweisung = new VistaDBParameter("@Unterweisung", VistaDBType.DateTime);
                pEinsatzuebung = new VistaDBParameter("@Einsatzuebung", VistaDBType.DateTime);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pVorname);
                cmd.Parameters.Add(pNachname);
                cmd.Parameters.Add(pDienstgrad);
                cmd.Parameters.Add(pPersonalnummer);
                cmd.Parameters.Add(pMaskengroesse);
                cmd.Parameters.Add(pKommentar);
                cmd.Parameters.Add(pGeburtstag);
                cmd.Parameters.Add(pEintrittsdatum);
                cmd.Parameters.Add(pStatus);
                cmd.Parameters.Add(pAustrittsdatum);
                cmd.Parameters.Add(pEinsatzzeit);
                cmd.Parameters.Add(pPersoennlicheInfo);
                cmd.Parameters.Add(pTelefon);
                cmd.Parameters.Add(pFoto);
                cmd.Parameters.Add(pUntersuchung);
                cmd.Parameters.Add(pBelastungsuebung);
                cmd.Parameters.Add(pUnterweisung);
                cmd.Parameters.Add(pEinsatzuebung);

                StringBuilder sql = new StringBuilder();
                // Positions 0 to 13 come from columns found in every supported version. The
                // appends below fill positions 14 to 20 in a fixed order.
                sql.Append("SELECT id, Vorname, Nachname, Dienstgrad, Personalnummer, Maskengroesse, Kommentar, Geburtstag, Eintrittsdatum, Status, Austrittsdatum, Einsatzzeit, PersoennlicheInfo, Telefon ");

                // Foto is read only for versions above 3. For example, with version 3 position 14
                // becomes NULL, and with version 4 it holds the stored Foto.
                if (SchemaVersion > 3)
                {
                    sql.Append(", Foto ");
                }
                else
                {
                    sql.Append(", NULL ");
                }

                // Untersuchung needs version 5 or higher; below that position 15 is NULL.
                if (SchemaVersion > 4)
                {
                    sql.Append(", Untersuchung ");
                }
                else
                {
                    sql.Append(", NULL ");
                }

                // Belastungsuebung and Unterweisung need version 6 or higher. Both are appended
                // together, so positions 16 and 17 are both real columns or both NULL.
                if (SchemaVersion > 5)
                {
                    sql.Append(", Belastungsuebung, Unterweisung ");
                }
                else
                {
                    sql.Append(", NULL, NULL ");
                }

                // Einsatzuebung needs version 8 or higher; versions 6 and 7 still get NULL at
                // position 18.
                if (SchemaVersion > 7)
                {
                    sql.Append(", Einsatzuebung ");
                }
                else
                {
                    sql.Append(", NULL ");
                }

                // The old licence columns exist only below version 3. From version 3 on they are
                // replaced by two NULLs, so positions 19 and 20 are still present and reader[19]
                // and reader[20] stay valid.
                if (SchemaVersion < 3)
                {
                    sql.Append(", Fuehrerschein1, Fuehrerschein2 ");
                }
                else
                {
                    sql.Append(", NULL, NULL ");
                }

                // The column list and FROM clause are joined here. Every append above begins with
                // a comma, so they can be added in any combination.
                reader = new SqlCommand(sql.ToString() + " FROM Traeger", Conn).ExecuteReader();

                while (reader.Read())
                {
                    // Values are copied as raw objects through the indexer, so a NULL column
                    // arrives as DBNull.Value and is written as NULL in the target.
                    pId.Value = reader[0];
                    pVorname.Value = reader[1];
                    pNachname.Value = reader[2];                                        
                    pDienstgrad.Value = reader[3];
                    pPersonalnummer.Value = reader[4];
                    pMaskengroesse.Value = reader[5];
                    pKommentar.Value = reader[6];
                    pGeburtstag.Value = reader[7];
                    pEintrittsdatum.Value = reader[8];
                    pStatus.Value = reader[9];
                    pAustrittsdatum.Value = reader[10] == DBNull.Value ? (object)DBNull.Value : reader[10];
                    pEinsatzzeit.Value = reader[11];
                    pPersoennlicheInfo.Value = reader[12];
                    pTelefon.Value = reader[13];
                    pFoto.Value = reader[14] == DBNull.Value ? (object)DBNull.Value : reader[14];
                    pUntersuchung.Value = reader[15] == DBNull.Value ? (object)DBNull.Value : reader[15];
                    pBelastungsuebung.Value = reader[16] == DBNull.Value ? (object)DBNull.Value : reader[16];
                    pUnterweisung.Value = reader[17] == DBNull.Value ? (object)DBNull.Value : reader[17];
                    pEinsatzuebung.Value = reader[18] == DBNull.Value ? (object)DBNull.Value : reader[18];

                    cmd.ExecuteNonQuery();

                    // Runs only for sources below version 3, after the Traeger row has been
                    // inserted. The licence rows it writes point at that Traeger Id.
                    if (SchemaVersion < 3)
                    {
                        // The command and its parameters are built anew for each Traeger row in
                        // this branch, not once before the loop.
                        fuehrerscheinCmd = new VistaDBCommand("INSERT INTO TraegerFuehrerschein(Id,TraegerId,FuehrerscheinId,Aktiv,VergabeZeit) VALUES(@Id,@TraegerId,@FuehrerscheinId,@Aktiv,@VergabeZeit)");
                        pFsId = new VistaDBParameter("@Id", VistaDBType.Int);
                        pFsTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                        pFsFuehrerscheinId = new VistaDBParameter("@FuehrerscheinId", VistaDBType.Int);
                        pFsAktiv = new VistaDBParameter("@Aktiv", VistaDBType.Bit);
                        pFsVergabeZeit = new VistaDBParameter("@VergabeZeit", VistaDBType.VarChar);
                        fuehrerscheinCmd.Parameters.Add(pFsId);
                        fuehrerscheinCmd.Parameters.Add(pFsTraegerId);
                        fuehrerscheinCmd.Parameters.Add(pFsFuehrerscheinId);
                        fuehrerscheinCmd.Parameters.Add(pFsAktiv);
                        fuehrerscheinCmd.Parameters.Add(pFsVergabeZeit);

                        // TraegerId and Aktiv are the same for both possible licence rows of this
                        // Traeger, so they are set once before the two checks.
                        pFsTraegerId.Value = reader[0];
                        pFsAktiv.Value = 1;

                        // A licence row is written only when the old column holds a value. A
                        // Traeger with both columns NULL gets no TraegerFuehrerschein rows at all.
                        if (!reader.IsDBNull(19))
                        {
                            // The Id is derived from the Traeger Id so it is unique without a
                            // counter: Traeger 7 gets Id 14 for this row and 15 for the next one.
                            // No two Traeger can produce the same Id.
                            pFsId.Value = reader.GetInt32(0) * 2;
                            pFsFuehrerscheinId.Value = 4;
                            pFsVergabeZeit.Value = reader[19];
                            fuehrerscheinCmd.ExecuteNonQuery();
                        }

                        if (!reader.IsDBNull(20))
                        {
                            // Twice the Id plus 1 is odd, while the row above gets the even
                            // number. For example, Traeger 7 yields 15 here and 14 above, so the
                            // two rows of one Traeger cannot clash.
                            pFsId.Value = reader.GetInt32(0) * 2 + 1;
                            pFsFuehrerscheinId.Value = 5;
                            pFsVergabeZeit.Value = reader[20];
                            fuehrerscheinCmd.ExecuteNonQuery();
                        }
                    }
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies TraegerFuehrerschein rows for sources of version 3 or higher, where the table
        /// exists in the source. Below version 3 it returns without doing anything, because
        /// ImportTraeger has already written these rows from the old Traeger columns.
        /// </summary>
        static void ImportTraegerFuehrerschein()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pTraegerId = null, pFuehrerscheinId = null, pAktiv = null, pVergabeZeit = null;

            SqlDataReader reader = null;

            try
            {
                // The early return is inside the try block, but it only leaves the method. Nothing
                // has been opened at that point.
                if (SchemaVersion < 3)
                {
                    return;
                }

                cmd = new VistaDBCommand("INSERT INTO TraegerFuehrerschein(Id,TraegerId,FuehrerscheinId,Aktiv,VergabeZeit) VALUES(@Id,@TraegerId,@FuehrerscheinId,@Aktiv,@VergabeZeit)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                pFuehrerscheinId = new VistaDBParameter("@FuehrerscheinId", VistaDBType.Int);
                pAktiv = new VistaDBParameter("@Aktiv", VistaDBType.Bit);
                pVergabeZeit = new VistaDBParameter("@VergabeZeit", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pTraegerId);
                cmd.Parameters.Add(pFuehrerscheinId);
                cmd.Parameters.Add(pAktiv);
                cmd.Parameters.Add(pVergabeZeit);

                reader = new SqlCommand("SELECT * FROM TraegerFuehrerschein", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader.GetInt32(0);
                    pTraegerId.Value = reader[1];
                    // For sources below version 5, licence Ids greater than 1 are moved up by one,
                    // while Id 1 is kept. For example, version 4 maps 1 to 1, 2 to 3 and 3 to 4.
                    // From version 5 on the Id is copied unchanged. GetInt32 requires column 2 to
                    // be non-NULL.
                    pFuehrerscheinId.Value = SchemaVersion < 5 && reader.GetInt32(2) > 1 ? reader.GetInt32(2) + 1 : reader.GetInt32(2);
                    pAktiv.Value = reader[3];
                    pVergabeZeit.Value = reader[4];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the Einsatz rows with their Ids. For sources below version 2, the
        /// DienstgradKommandant value is translated in the SELECT itself rather than in C#.
        /// Position 5 then holds the translated value, and the loop treats both versions the same
        /// way.
        /// </summary>
        static void ImportEinsatz()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pTraegerId = null, pZeitpunkt = null, pDatenschutz = null, pZeitpunktEnde = null, pDienstgradKommandant = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO Einsatz(Id,TraegerId,Zeitpunkt,Datenschutz,ZeitpunktEnde,DienstgradKommandant) " + 
                    " VALUES(@Id,@TraegerId,@Zeitpunkt,@Datenschutz,@ZeitpunktEnde,@DienstgradKommandant)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                pZeitpunkt = new VistaDBParameter("@Zeitpunkt", VistaDBType.DateTime);
                pDatenschutz = new VistaDBParameter("@Datenschutz", VistaDBType.Bit);
                pZeitpunktEnde = new VistaDBParameter("@ZeitpunktEnde", VistaDBType.DateTime);
                pDienstgradKommandant = new VistaDBParameter("@DienstgradKommandant", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pTraegerId);
                cmd.Parameters.Add(pZeitpunkt);
                cmd.Parameters.Add(pDatenschutz);
                cmd.Parameters.Add(pZeitpunktEnde);
                cmd.Parameters.Add(pDienstgradKommandant);

                StringBuilder sql = new StringBuilder();
                sql.Append(" SELECT id, TraegerId, Zeitpunkt, Datenschutz, ZeitpunktEnde ");

                if (SchemaVersion < 2)
                {
                    // The CASE maps three specific stored values to other codes. Any other value,
                    // NULL included, becomes an empty string, so nothing outside these three is
                    // carried over for version 1 sources.
                    sql.Append(", case dienstgradKommandant when 'Ldm' then 'OBM' when 'Gugru' then 'UF' when 'Kom' then 'LM' else '' end ");
                }
                else
                {
                    sql.Append(", DienstgradKommandant ");
                }

                reader = new SqlCommand(sql.ToString() + " FROM Einsatz", Conn).ExecuteReader();

                while (reader.Read())
                {                    
                    pId.Value = reader[0];
                    pTraegerId.Value = reader[1];
                    pZeitpunkt.Value = reader[2];
                    pDatenschutz.Value = reader[3];
                    // ZeitpunktEnde may be NULL and is passed on as DBNull.Value.
                    pZeitpunktEnde.Value = reader[4] == DBNull.Value ? (object)DBNull.Value : reader[4];
                    pDienstgradKommandant.Value = reader[5];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the EinsatzTraeger rows with their Ids. NachnameKommandant and EinsatzId exist in
        /// the source only from version 5 on. Older sources get empty strings instead, so these
        /// rows carry '' rather than NULL in both target columns.
        /// </summary>
        static void ImportEinsatzTraeger()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pTraegerId = null, pZeitpunkt = null, pDatenschutz = null, pDienstgradKommandant = null, pVornameKommandant = null, pNachnameKommandant = null, pEinsatzId = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO EinsatzTraeger(Id,TraegerId,Zeitpunkt,Datenschutz,DienstgradKommandant,VornameKommandant,NachnameKommandant,EinsatzId) " +
                    " VALUES(@Id,@TraegerId,@Zeitpunkt,@Datenschutz,@DienstgradKommandant,@VornameKommandant,@NachnameKommandant,@EinsatzId)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                pZeitpunkt = new VistaDBParameter("@Zeitpunkt", VistaDBType.DateTime);
                pDatenschutz = new VistaDBParameter("@Datenschutz", VistaDBType.Bit);
                pDienstgradKommandant = new VistaDBParameter("@DienstgradKommandant", VistaDBType.VarChar);
                pVornameKommandant = new VistaDBParameter("@VornameKommandant", VistaDBType.VarChar);
                pNachnameKommandant = new VistaDBParameter("@NachnameKommandant", VistaDBType.VarChar);
                pEinsatzId = new VistaDBParameter("@EinsatzId", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pTraegerId);
                cmd.Parameters.Add(pZeitpunkt);
                cmd.Parameters.Add(pDatenschutz);
                cmd.Parameters.Add(pDienstgradKommandant);
                cmd.Parameters.Add(pVornameKommandant);
                cmd.Parameters.Add(pNachnameKommandant);
                cmd.Parameters.Add(pEinsatzId);

                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT id, TraegerId, Zeitpunkt, Datenschutz, DienstgradKommandant, VornameKommandant ");

                // The two appended columns take positions 6 and 7. The version check decides only
                // where the values come from, not how many there are.
                if (SchemaVersion < 5)
                {
                    sql.Append(", '', '' ");
                }
                else
                {
                    sql.Append(", NachnameKommandant, EinsatzId ");
                }

                reader = new SqlCommand(sql.ToString() + " FROM EinsatzTraeger", Conn).ExecuteReader();
                  
                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pTraegerId.Value = reader[1];
                    pZeitpunkt.Value = reader[2];
                    pDatenschutz.Value = reader[3];
                    pDienstgradKommandant.Value = reader[4];
                    pVornameKommandant.Value = reader[5];
                    pNachnameKommandant.Value = reader[6];
                    pEinsatzId.Value = reader[7];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the PersoenlicheAusruestung rows field for field with their Ids. The columns are
        /// named explicitly, so the source column order does not matter. No column depends on the
        /// schema version.
        /// </summary>
        static void ImportPersonlicheAusruestung()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pTraeger = null, pName = null, pZeitpunkt = null, pKommentar = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO PersoenlicheAusruestung(Id,TraegerId,Name,Zeitpunkt,Kommentar) " + 
                    " VALUES(@Id,@TraegerId,@Name,@Zeitpunkt,@Kommentar)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pTraeger = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                pName = new VistaDBParameter("@Name", VistaDBType.VarChar);
                pZeitpunkt = new VistaDBParameter("@Zeitpunkt", VistaDBType.DateTime);
                pKommentar = new VistaDBParameter("@Kommentar", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pTraeger);
                cmd.Parameters.Add(pName);
                cmd.Parameters.Add(pZeitpunkt);
                cmd.Parameters.Add(pKommentar);

                reader = new SqlCommand("SELECT id, TraegerId, Name, Zeitpunkt, Kommentar FROM PersoenlicheAusruestung", Conn).ExecuteReader();
                                
                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pTraeger.Value = reader[1];
                    pName.Value = reader[2];
                    pZeitpunkt.Value = reader[3];
                    pKommentar.Value = reader[4];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the AtemschutzUebung rows with their Ids. Kommentar exists from version 4 and
        /// Leiter from version 6. Older sources get an empty string for Kommentar but NULL for
        /// Leiter, so the two missing fields end up different in the target.
        /// </summary>
        static void ImportAtemschutzUebung()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pZeit = null, pThema = null, pBeschreibung = null, pPflicht = null, pAbgeschlossen = null, pOrt = null, pBemerkung = null, pKommentar = null, pLeiter = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO AtemschutzUebung(Id,Zeit,Thema,Beschreibung,Pflicht,Abgeschlossen,Ort,Bemerkung,Kommentar,Leiter) " +
                    " VALUES(@Id,@Zeit,@Thema,@Beschreibung,@Pflicht,@Abgeschlossen,@Ort,@Bemerkung,@Kommentar,@Leiter)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pZeit = new VistaDBParameter("@Zeit", VistaDBType.DateTime);
                pThema = new VistaDBParameter("@Thema", VistaDBType.VarChar);
                pBeschreibung = new VistaDBParameter("@Beschreibung", VistaDBType.NText);
                pPflicht = new VistaDBParameter("@Pflicht", VistaDBType.Bit);
                pAbgeschlossen = new VistaDBParameter("@Abgeschlossen", VistaDBType.Bit);
                pOrt = new VistaDBParameter("@Ort", VistaDBType.VarChar);
                pBemerkung = new VistaDBParameter("@Bemerkung", VistaDBType.NText);
                pKommentar = new VistaDBParameter("@Kommentar", VistaDBType.VarChar);
                pLeiter = new VistaDBParameter("@Leiter", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pZeit);
                cmd.Parameters.Add(pThema);
                cmd.Parameters.Add(pBeschreibung);
                cmd.Parameters.Add(pPflicht);
                cmd.Parameters.Add(pAbgeschlossen);
                cmd.Parameters.Add(pOrt);
                cmd.Parameters.Add(pBemerkung);
                cmd.Parameters.Add(pKommentar);
                cmd.Parameters.Add(pLeiter);

                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT id, Zeit, Thema, Beschreibung, Pflicht, Abgeschlossen, Ort, Bemerkung ");

                // Position 8 is Kommentar, or '' for sources below version 4.
                if (SchemaVersion < 4)
                {
                    sql.Append(", '' ");
                }
                else
                {
                    sql.Append(", Kommentar ");
                }

                // Position 9 is Leiter, or NULL for sources below version 6. With version 5, for
                // example, Kommentar is read from the source while Leiter stays NULL.
                if (SchemaVersion < 6)
                {
                    sql.Append(", NULL ");
                }
                else
                {
                    sql.Append(", Leiter ");
                }

                reader = new SqlCommand(sql.ToString() + " FROM AtemschutzUebung", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pZeit.Value = reader[1];
                    pThema.Value = reader[2];
                    pBeschreibung.Value = reader[3];
                    pPflicht.Value = reader[4];
                    pAbgeschlossen.Value = reader[5];
                    pOrt.Value = reader[6];
                    pBemerkung.Value = reader[7];
                    pKommentar.Value = reader[8];
                    pLeiter.Value = reader[9];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the AtemschutzWerkstatt rows with their Ids and both foreign keys unchanged. No
        /// version checks apply.
        /// </summary>
        static void ImportAtemschutzWerkstatt()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pStandortId = null, pGeraetewartId = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO AtemschutzWerkstatt(Id,StandortId,GeraetewartId) VALUES(@Id,@StandortId,@GeraetewartId)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pStandortId = new VistaDBParameter("@StandortId", VistaDBType.Int);
                pGeraetewartId = new VistaDBParameter("@GeraetewartId", VistaDBType.Int);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pStandortId);
                cmd.Parameters.Add(pGeraetewartId);

                reader = new SqlCommand("SELECT id, StandortId, GeraetewartId FROM AtemschutzWerkstatt", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pStandortId.Value = reader[1];
                    pGeraetewartId.Value = reader[2];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the AtemschutzGeraet rows with their Ids, StandortId and TraegerId. It runs after
        /// ImportTraeger, so the Traeger rows these keys point at are already in the target.
        /// </summary>
        static void ImportAtemschutzGeraet()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pStandortId = null, pTraegerId = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO AtemschutzGeraet(Id,StandortId,TraegerId) VALUES(@Id,@StandortId,@TraegerId)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pStandortId = new VistaDBParameter("@StandortId", VistaDBType.Int);
                pTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pStandortId);
                cmd.Parameters.Add(pTraegerId);

                reader = new SqlCommand("SELECT id, StandortId, TraegerId FROM AtemschutzGeraet", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pStandortId.Value = reader[1];
                    pTraegerId.Value = reader[2];
                    
                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the AtemschutzSchlauch rows with their Ids. The two inspection dates may be NULL
        /// and are passed on as DBNull.Value. No column depends on the schema version.
        /// </summary>
        static void ImportAtemschutzSchlauch()
        {            
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pStandortId = null, pSeriennummer = null, pTyp = null, pStatus = null, pLetztePruefung = null, pNaechstePruefung = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO AtemschutzSchlauch(Id,StandortId,Seriennummer,Typ,Status,LetztePruefung,NaechstePruefung) " +
                    " VALUES(@Id,@StandortId,@Seriennummer,@Typ,@Status,@LetztePruefung,@NaechstePruefung)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pStandortId = new VistaDBParameter("@StandortId", VistaDBType.Int);
                pSeriennummer = new VistaDBParameter("@Seriennummer", VistaDBType.VarChar);
                pTyp = new VistaDBParameter("@Typ", VistaDBType.Int);
                pStatus = new VistaDBParameter("@Status", VistaDBType.Int);
                pLetztePruefung = new VistaDBParameter("@LetztePruefung", VistaDBType.DateTime);
                pNaechstePruefung = new VistaDBParameter("@NaechstePruefung", VistaDBType.DateTime);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pStandortId);
                cmd.Parameters.Add(pSeriennummer);
                cmd.Parameters.Add(pTyp);
                cmd.Parameters.Add(pStatus);
                cmd.Parameters.Add(pLetztePruefung);
                cmd.Parameters.Add(pNaechstePruefung);
                
                reader = new SqlCommand("SELECT id, StandortId, Seriennummer, Typ, Status, LetztePruefung, NaechstePruefung FROM AtemschutzSchlauch", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pStandortId.Value = reader[1];
                    pSeriennummer.Value = reader[2];
                    pTyp.Value = reader[3];
                    pStatus.Value = reader[4];
                    // LetztePruefung and NaechstePruefung are checked separately, so a row may
                    // have one date set and the other NULL.
                    pLetztePruefung.Value = reader[5] == DBNull.Value ? (object)DBNull.Value : reader[5];
                    pNaechstePruefung.Value = reader[6] == DBNull.Value ? (object)DBNull.Value : reader[6];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the Belastungsuebung rows with their Ids. AtemschutzgeraeteId exists only from
        /// source version 6; older sources get NULL at position 3, and the two Pressluftflasche
        /// columns follow at positions 4 and 5 in every version.
        /// </summary>
        static void ImportBelastungsuebung()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pUebungId = null, pTraegerId = null, pAtemschutzgeraeteId = null, pPressluftflasche = null, pPressluftflascheDruckAtZeitEinsatz = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO Belastungsuebung(Id,UebungId,TraegerId,AtemschutzgeraeteId,Pressluftflasche,PressluftflascheDruckAtZeitEinsatz) " +
                    " VALUES(@Id,@UebungId,@TraegerId,@AtemschutzgeraeteId,@Pressluftflasche,@PressluftflascheDruckAtZeitEinsatz)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pUebungId = new VistaDBParameter("@UebungId", VistaDBType.Int);
                pTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                pAtemschutzgeraeteId = new VistaDBParameter("@AtemschutzgeraeteId", VistaDBType.Int);
                pPressluftflasche = new VistaDBParameter("@Pressluftflasche", VistaDBType.VarChar);
                pPressluftflascheDruckAtZeitEinsatz = new VistaDBParameter("@PressluftflascheDruckAtZeitEinsatz", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pUebungId);
                cmd.Parameters.Add(pTraegerId);
                cmd.Parameters.Add(pAtemschutzgeraeteId);
                cmd.Parameters.Add(pPressluftflasche);
                cmd.Parameters.Add(pPressluftflascheDruckAtZeitEinsatz);

                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT id, UebungId, TraegerId ");

                // The NULL literal keeps position 3 present for older sources, so reader[3] can be
                // read in either case.
                if (SchemaVersion < 6)
                {
                    sql.Append(", NULL ");
                }
                else
                {
                    sql.Append(", AtemschutzgeraeteId ");
                }

                // The two Pressluftflasche columns are added after the version-dependent column,
                // which places them at positions 4 and 5.
                reader = new SqlCommand(sql.ToString() + ", Pressluftflasche, PressluftflascheDruckAtZeitEinsatz FROM Belastungsuebung", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pUebungId.Value = reader[1];
                    pTraegerId.Value = reader[2];
                    pAtemschutzgeraeteId.Value = reader[3] == DBNull.Value ? (object)DBNull.Value : reader[3];
                    pPressluftflasche.Value = reader[4];
                    pPressluftflascheDruckAtZeitEinsatz.Value = reader[5];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the Reservierung rows with their Ids, using the same version rules as
        /// ImportAtemschutzUebung. Kommentar becomes an empty string below version 4, and Leiter
        /// becomes NULL below version 6.
        /// </summary>
        static void ImportReservierung()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pVon = null, pText = null, pBeschreibung = null, pAnzahl = null, pKontakt = null, pOrt = null, pBemerkung = null, pKommentar = null, pLeiter = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO Reservierung(Id,Von,Text,Beschreibung,Anzahl,Kontakt,Ort,Bemerkung,Kommentar,Leiter) " +
                    " VALUES(@Id,@Von,@Text,@Beschreibung,@Anzahl,@Kontakt,@Ort,@Bemerkung,@Kommentar,@Leiter)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pVon = new VistaDBParameter("@Von", VistaDBType.DateTime);
                pText = new VistaDBParameter("@Text", VistaDBType.VarChar);
                pBeschreibung = new VistaDBParameter("@Beschreibung", VistaDBType.NText);
                pAnzahl = new VistaDBParameter("@Anzahl", VistaDBType.Int);
                pKontakt = new VistaDBParameter("@Kontakt", VistaDBType.VarChar);
                pOrt = new VistaDBParameter("@Ort", VistaDBType.VarChar);
                pBemerkung = new VistaDBParameter("@Bemerkung", VistaDBType.NText);
                pKommentar = new VistaDBParameter("@Kommentar", VistaDBType.VarChar);
                pLeiter = new VistaDBParameter("@Leiter", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pVon);
                cmd.Parameters.Add(pText);
                cmd.Parameters.Add(pBeschreibung);
                cmd.Parameters.Add(pAnzahl);
                cmd.Parameters.Add(pKontakt);
                cmd.Parameters.Add(pOrt);
                cmd.Parameters.Add(pBemerkung);
                cmd.Parameters.Add(pKommentar);
                cmd.Parameters.Add(pLeiter);

                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT id, Von, Text, Beschreibung, Anzahl, Kontakt, Ort, Bemerkung ");

                // Position 8 is Kommentar, or '' for sources below version 4.
                if (SchemaVersion < 4)
                {
                    sql.Append(", '' ");
                }
                else
                {
                    sql.Append(", Kommentar ");
                }

                // Position 9 is Leiter, or NULL for sources below version 6.
                if (SchemaVersion < 6)
                {
                    sql.Append(", NULL ");
                }
                else
                {
                    sql.Append(", Leiter ");
                }

                reader = new SqlCommand(sql.ToString() + " FROM Reservierung", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pVon.Value = reader[1];
                    pText.Value = reader[2];
                    pBeschreibung.Value = reader[3];
                    pAnzahl.Value = reader[4];
                    pKontakt.Value = reader[5];
                    pOrt.Value = reader[6];
                    pBemerkung.Value = reader[7];
                    pKommentar.Value = reader[8];
                    pLeiter.Value = reader[9];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the Wartung rows with their Ids, FahrzeugId and TraegerId. No version checks
        /// apply.
        /// </summary>
        static void ImportWartung()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pFahrzeugId = null, pTraegerId = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO Wartung(Id,FahrzeugId,TraegerId) VALUES(@Id,@FahrzeugId,@TraegerId)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pFahrzeugId = new VistaDBParameter("@FahrzeugId", VistaDBType.Int);
                pTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pFahrzeugId);
                cmd.Parameters.Add(pTraegerId);

                reader = new SqlCommand("SELECT id, FahrzeugId, TraegerId FROM Wartung", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pFahrzeugId.Value = reader[1];
                    pTraegerId.Value = reader[2];
                    
                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the Gasmessgeraet rows with their Ids. The column layout matches
        /// AtemschutzSchlauch except that FahrzeugId takes the place of StandortId. Both inspection
        /// dates may be NULL. No column depends on the schema version.
        /// </summary>
        static void ImportGasmessgeraet()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pFahrzeugId = null, pSeriennummer = null, pTyp = null, pStatus = null, pLetztePruefung = null, pNaechstePruefung = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO Gasmessgeraet(Id,FahrzeugId,Seriennummer,Typ,Status,LetztePruefung,NaechstePruefung) " +
                    " VALUES(@Id,@FahrzeugId,@Seriennummer,@Typ,@Status,@LetztePruefung,@NaechstePruefung)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pFahrzeugId = new VistaDBParameter("@FahrzeugId", VistaDBType.Int);
                pSeriennummer = new VistaDBParameter("@Seriennummer", VistaDBType.VarChar);
                pTyp = new VistaDBParameter("@Typ", VistaDBType.Int);
                pStatus = new VistaDBParameter("@Status", VistaDBType.Int);
                pLetztePruefung = new VistaDBParameter("@LetztePruefung", VistaDBType.DateTime);
                pNaechstePruefung = new VistaDBParameter("@NaechstePruefung", VistaDBType.DateTime);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pFahrzeugId);
                cmd.Parameters.Add(pSeriennummer);
                cmd.Parameters.Add(pTyp);
                cmd.Parameters.Add(pStatus);
                cmd.Parameters.Add(pLetztePruefung);
                cmd.Parameters.Add(pNaechstePruefung);

                reader = new SqlCommand("SELECT id, FahrzeugId, Seriennummer, Typ, Status, LetztePruefung, NaechstePruefung FROM Gasmessgeraet", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pFahrzeugId.Value = reader[1];
                    pSeriennummer.Value = reader[2];
                    pTyp.Value = reader[3];
                    pStatus.Value = reader[4];
                    // Each date is checked on its own, so either one may be missing.
                    pLetztePruefung.Value = reader[5] == DBNull.Value ? (object)DBNull.Value : reader[5];
                    pNaechstePruefung.Value = reader[6] == DBNull.Value ? (object)DBNull.Value : reader[6];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the GasmessgeraetPruefung rows with their Ids, using the column list and version
        /// rule shown for ImportBelastungsuebung. AtemschutzgeraeteId is read from version 6 on and
        /// is NULL before that, with the two Pressluftflasche columns at positions 4 and 5.
        /// </summary>
        static void ImportGasmessgeraetPruefung()
        {
            VistaDBCommand cmd = null;
            VistaDBParameter pId = null, pUebungId = null, pTraegerId = null, pAtemschutzgeraeteId = null, pPressluftflasche = null, pPressluftflascheDruckAtZeitEinsatz = null;

            SqlDataReader reader = null;

            try
            {
                cmd = new VistaDBCommand("INSERT INTO GasmessgeraetPruefung(Id,UebungId,TraegerId,AtemschutzgeraeteId,Pressluftflasche,PressluftflascheDruckAtZeitEinsatz) " +
                    " VALUES(@Id,@UebungId,@TraegerId,@AtemschutzgeraeteId,@Pressluftflasche,@PressluftflascheDruckAtZeitEinsatz)");
                pId = new VistaDBParameter("@Id", VistaDBType.Int);
                pUebungId = new VistaDBParameter("@UebungId", VistaDBType.Int);
                pTraegerId = new VistaDBParameter("@TraegerId", VistaDBType.Int);
                pAtemschutzgeraeteId = new VistaDBParameter("@AtemschutzgeraeteId", VistaDBType.Int);
                pPressluftflasche = new VistaDBParameter("@Pressluftflasche", VistaDBType.VarChar);
                pPressluftflascheDruckAtZeitEinsatz = new VistaDBParameter("@PressluftflascheDruckAtZeitEinsatz", VistaDBType.VarChar);
                cmd.Parameters.Add(pId);
                cmd.Parameters.Add(pUebungId);
                cmd.Parameters.Add(pTraegerId);
                cmd.Parameters.Add(pAtemschutzgeraeteId);
                cmd.Parameters.Add(pPressluftflasche);
                cmd.Parameters.Add(pPressluftflascheDruckAtZeitEinsatz);

                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT id, UebungId, TraegerId ");

                // The NULL literal keeps position 3 present for sources below version 6.
                if (SchemaVersion < 6)
                {
                    sql.Append(", NULL ");
                }
                else
                {
                    sql.Append(", AtemschutzgeraeteId ");
                }

                // As in ImportBelastungsuebung, the fixed columns are added after the
                // version-dependent one, so the indices used in the loop stay the same.
                reader = new SqlCommand(sql.ToString() + ", Pressluftflasche, PressluftflascheDruckAtZeitEinsatz FROM GasmessgeraetPruefung", Conn).ExecuteReader();

                while (reader.Read())
                {
                    pId.Value = reader[0];
                    pUebungId.Value = reader[1];
                    pTraegerId.Value = reader[2];
                    pAtemschutzgeraeteId.Value = reader[3] == DBNull.Value ? (object)DBNull.Value : reader[3];
                    pPressluftflasche.Value = reader[4];
                    pPressluftflascheDruckAtZeitEinsatz.Value = reader[5];

                    cmd.ExecuteNonQuery();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion
    }
}
