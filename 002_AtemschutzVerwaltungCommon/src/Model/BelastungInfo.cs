/*
 * Loads BelastungInfo records for one year from a VistaDB database and exposes each as a read-only
 * object outside the assembly. GetByJahr runs one parameterised query, reads each row into a new
 * instance and returns the list. Every property accessor and the query pass any exception to
 * DBUtil.LogException with their current values, then rethrow it unchanged.
 */
using System;
using System.Collections.Generic;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Model
{
  public class BelastungInfo
  {
    string vorname;
    string nachname;
    DateTime? datum;
    bool? bestanden;
    string bemerkungen;

    /// <summary>
    /// Private, so new instances come only from GetByJahr; the internal setters keep outside code
    /// from changing them.
    /// </summary>
    BelastungInfo() { }

    /// <summary>
    /// The property pattern here repeats for each field: catch, log with this (and the incoming
    /// value on set), then a bare throw that keeps the original stack trace.
    /// </summary>
    public string Vorname
    {
      get
      {
        try
        {
          return vorname;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this);
          throw;
        }
      }
      internal set
      {
        try
        {
          vorname = value;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this, value);
          throw;
        }
      }
    }

    public string Nachname
    {
      get
      {
        try
        {
          return nachname;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this);
          throw;
        }
      }
      internal set
      {
        try
        {
          nachname = value;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this, value);
          throw;
        }
      }
    }

    public DateTime? Datum
    {
      get
      {
        try
        {
          return datum;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this);
          throw;
        }
      }
      internal set
      {
        try
        {
          datum = value;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this, value);
          throw;
        }
      }
    }

    public bool? Bestanden
    {
      get
      {
        try
        {
          return bestanden;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this);
          throw;
        }
      }
      internal set
      {
        try
        {
          bestanden = value;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this, value);
          throw;
        }
      }
    }

    public string Bemerkungen
    {
      get
      {
        try
        {
          return bemerkungen;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this);
          throw;
        }
      }
      internal set
      {
        try
        {
          bemerkungen = value;
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this, value);
          throw;
        }
      }
    }

    /// <summary>
    /// Reads through Vorname and Nachname rather than the fields, so the combined text follows the
    /// format held in the Res.Main resource.
    /// </summary>
    public string Name
    {
      get
      {
        try
        {
          return String.Format(Res.Main._2066, Vorname, Nachname);
        }
        catch (Exception ex)
        {
          DBUtil.LogException(ex, this);
          throw;
        }
      }
    }

    /// <summary>
    /// Returns an empty list, not null, when the query yields no rows.
    /// </summary>
    public static List<BelastungInfo> GetByJahr(int jahr)
    {
      List<BelastungInfo> result = null;
      VistaDBCommand cmd = null;
      VistaDBDataReader rdr = null;

      BelastungInfo belastung = null;
      DateTime? datum = null;
      bool? bestanden = null;

      try
      {
        result = new List<BelastungInfo>();

        cmd = Connection.CreateCommand(Res.Sql._2081);
        // The year is bound as a parameter, not joined into the SQL text.
        cmd.Parameters.Add(new VistaDBParameter(Res.Sql._2703, jahr));

        rdr = cmd.ExecuteReader();

        while (rdr.Read())
        {
          belastung = new BelastungInfo();

          // Columns are read by position, so the query's column order must stay Vorname, Nachname,
          // date, passed flag, remarks. Only columns 2 to 4 turn DBNull into null.
          belastung.Vorname = rdr.GetString(0);
          belastung.Nachname = rdr.GetString(1);
          belastung.Datum = rdr.IsDBNull(2) ? null : (DateTime?)rdr.GetDateTime(2);
          belastung.Bestanden = rdr.IsDBNull(3) ? null : (bool?)rdr.GetBoolean(3);
          belastung.Bemerkungen = rdr.IsDBNull(4) ? null : rdr.GetString(4);

          result.Add(belastung);
        }
        return result;
      }
      catch (Exception ex)
      {
        // Logs the year together with whatever was built so far before rethrowing.
        DBUtil.LogException(ex, jahr, result, cmd, rdr, belastung, datum, bestanden);
        throw;
      }
      finally
      {
        // Runs on success and failure; the null checks cover a failure before the reader or
        // command exists, and the reader is closed before its command.
        if (rdr != null) rdr.Dispose();
        if (cmd != null) cmd.Dispose();
      }
    }
  }
}
