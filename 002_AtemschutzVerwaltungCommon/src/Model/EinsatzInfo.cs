using System;
using System.Collections.Generic;

using VistaDB;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Model
{
	/// <summary>
	/// Represents the info about one einsatz.
	/// </summary>
	public class EinsatzInfo
	{
		/// <summary>
		/// Contains info about an anwesend.
		/// </summary>
		public class Anwesenheit
		{
			/// <summary>
			/// Gets the vorname.
			/// </summary>
			/// <returns>Returns the vorname.</returns>
			public string Vorname
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the nachname.
			/// </summary>
			/// <returns>Returns the nachname.</returns>
			public string Nachname
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the name.
			/// </summary>
			/// <returns>Returns the name.</returns>
			public string Name
			{
				get
				{
					return string.Format("{0} {1}", this.Vorname, this.Nachname);
				}
			}
		}
		/// <summary>
		/// Represents a truppmitglied.
		/// </summary>
		public class Truppmitglied
		{
			internal Truppmitglied()
			{
			}

			/// <summary>
			/// Gets the trupp id.
			/// </summary>
			/// <returns>Returns the trupp id.</returns>
			public int TruppId
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the aufgabe.
			/// </summary>
			/// <returns>Returns the aufgabe.</returns>
			public string Aufgabe
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the ausruestung.
			/// </summary>
			/// <returns>Returns the ausruestung.</returns>
			public string Ausruestung
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the time in at target.
			/// </summary>
			/// <returns>Returns the time in at target.</returns>
			public DateTime? ZeitEin
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the time out from target.
			/// </summary>
			/// <returns>Returns the time out from target.</returns>
			public DateTime? ZeitAus
			{
				get;
				internal set;
			}

			/// <summary>
			/// Gets the vorname.
			/// </summary>
			/// <returns>Returns the vorname.</returns>
			public string Vorname
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the nachname.
			/// </summary>
			/// <returns>Returns the nachname.</returns>
			public string Nachname
			{
				get;
				internal set;
			}

			/// <summary>
			/// Gets the pressure of the tubes.
			/// </summary>
			/// <returns>Returns the pressure of the tubes.</returns>
			public int? Druck
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the tubes used.
			/// </summary>
			/// <returns>Returns the tubes used.</returns>
			public string Pressluftatmer
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the mask used.
			/// </summary>
			/// <returns>Returns the mask used.</returns>
			public string Maske
			{
				get;
				internal set;
			}
			/// <summary>
			/// Gets the name.
			/// </summary>
			/// <returns>Returns the name.</returns>
			public string Name
			{
				get
				{
					return string.Format("{0} {1}", this.Vorname, this.Nachname);
				}
			}
		}

		private EinsatzInfo()
		{
		}

		/// <summary>
		/// Gets the database id.
		/// </summary>
		/// <returns>Returns the database id.</returns>
		public int Id
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the time of the alarm.
		/// </summary>
		/// <returns>Returns the time of the alarm.</returns>
		public DateTime Alarmzeit
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the title.
		/// </summary>
		/// <returns>Returns the title.</returns>
		public string Titel
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <returns>Returns the description.</returns>
		public string Beschreibung
		{
			get;
			private set;
		}
		/// <summary>
		/// Returns the type.
		/// </summary>
		/// <returns>Returns the type.</returns>
		public string Art
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the name of the einsatzleitung.
		/// </summary>
		/// <returns>Returns the name of the einsatzleitung.</returns>
		public string Einsatzleitung
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the name of the verantwortlicher.
		/// </summary>
		/// <returns>Returns the name of the verantwortlicher.</returns>
		public string Verantwortlicher
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the remarks.
		/// </summary>
		/// <returns>Returns the remarks.</returns>
		public string Bemerkungen
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the location.
		/// </summary>
		/// <returns>Returns the location.</returns>
		public string Ort
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the report.
		/// </summary>
		/// <returns>Returns the report.</returns>
		public string Bericht
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the present persons.
		/// </summary>
		/// <returns>Returns the present persons.</returns>
		public List<Anwesenheit> Anwesend
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the participating trupp members.
		/// </summary>
		/// <returns>Returns the participating trupp members.</returns>
		public List<Truppmitglied> Mitglieder
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the info by the database id.
		/// </summary>
		/// <param name="id">The id to search for.</param>
		/// <returns>Returns the info or null if not found.</returns>
		public static EinsatzInfo GetById(int id)
		{
			var result = new EinsatzInfo();

			var command = CommonContext.GetCommand(Queries.SQL_EINSATZ_INFO);
			VistaDBParameter parameter = command.Parameters.Add(new VistaDBParameter(CommonContext.CONST_PARAM_ID, id));

			VistaDBDataReader reader = CommonContext.ExecuteCommand(command);
			if (!reader.Read())
			{
				return null;
			}

			// read general info
			result.Id = Convert.ToInt32(reader[0]);
			result.Alarmzeit = Convert.ToDateTime(reader[1]);
			result.Einsatzleitung = Convert.ToString(reader[2]);
			result.Verantwortlicher = Convert.ToString(reader[3]);
			result.Bemerkungen = Convert.ToString(reader[4]);
			result.Beschreibung = Convert.ToString(reader[5]);
			result.Bericht = Convert.ToString(reader[6]);
			result.Titel = Convert.ToString(reader[8]);
			result.Art = Convert.ToInt32(reader[7]) == 0 ? Resources.strArtEinsatz : Resources.strArtUebung;
			result.Ort = Convert.ToString(reader[9]);

			reader.Close();

			// read anwesenheiten
			command = CommonContext.GetCommand(Queries.SQL_ANWESENHEIT_BY_EINSATZ_ID);
			parameter = command.Parameters.Add(new VistaDBParameter(CommonContext.CONST_PARAM_ID, id));
			result.Anwesend = new List<Anwesenheit>();

			reader = CommonContext.ExecuteCommand(command);
			while (reader.Read())
			{
				var current = result.Anwesend;
				var anwesend = new Anwesenheit();

				anwesend.Nachname = Convert.ToString(reader[0]);
				anwesend.Vorname = Convert.ToString(reader[1]);

				current.Add(anwesend);
			}

			reader.Close();

			// read truppmitglieder
			command = CommonContext.GetCommand(Queries.SQL_TRUPP_MEMBERS_BY_EINSATZ);
			parameter = command.Parameters.Add(new VistaDBParameter(CommonContext.CONST_PARAM_ID, id));
			result.Mitglieder = new List<Truppmitglied>();

			reader = CommonContext.ExecuteCommand(command);
			while (reader.Read())
			{
				var mitglied = new Truppmitglied();

				mitglied.Nachname = Convert.ToString(reader[9]);
				mitglied.Vorname = Convert.ToString(reader[10]);

				int art = Convert.ToInt32(reader[2]);
				switch (art)
				{
					case 1:
						mitglied.Maske = Resources.strNormaldruckMaske;
						break;
					case 2:
						mitglied.Maske = Resources.strIsolierendeMaske;
						break;
					case 3:
						mitglied.Maske = Resources.strFilterMaske;
						break;
					case 4:
						mitglied.Maske = Resources.strVzaFilter;
						break;
					default:
						mitglied.Maske = Resources.strAblefugerMaske;
						break;
				}
				int gas = Convert.ToInt32(reader[3]);
				string teilnr;
				switch (gas)
				{
					case 2:
						teilnr = "ATG-1";
						break;
					case 3:
						teilnr = "ATG-2";
						break;
					case 4:
						teilnr = "ATG-3";
						break;
					default:
						teilnr = string.Empty;
						break;
				}
				mitglied.Maske = string.Format("{0} {1}", mitglied.Maske, teilnr);
				mitglied.Pressluftatmer = Convert.ToString(reader[1]);

				mitglied.ZeitEin = reader[4] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader[4]);
				mitglied.ZeitAus = reader[5] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader[5]);

				mitglied.Aufgabe = Convert.ToString(reader[6]);
				mitglied.Ausruestung = Convert.ToString(reader[7]);
				mitglied.Druck = reader[8] == DBNull.Value ? (int?)null : Convert.ToInt32(reader[8]);

				mitglied.TruppId = Convert.ToInt32(reader[0]);

				result.Mitglieder.Add(mitglied);
			}

			reader.Close();

			return result;
		}
	}
}
