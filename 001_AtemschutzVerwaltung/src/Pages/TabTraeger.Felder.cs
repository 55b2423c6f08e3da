/*
 * Turns the fitness data of one carrier, read as a TraegerInfo by traegerId, into the date texts
 * and red or green colours of the status labels, and Dispose releases the designer container. For
 * each check the method shows the latest relevant date. When no date is recorded, it shows the
 * course date followed by a resource suffix, and failed checks get a second suffix. Colours are
 * set afterwards from the record's Tauglich flags, separately from the texts, so a label's text
 * and its colour can come from different fields. The CSA block is filled and shown only when
 * LehrgangCSA has a value.
 */
using System;
using FenlaLia.AtemschutzVerwaltung.v1.Model;
using Singletons;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
	/// <summary>
	/// Seite Träger
	/// </summary>
	public partial class TabTraeger : Form
	{
		/// <summary>
		/// Initialisiert die Daten.
		/// </summary>
		private void FillPageFields()
		{
			TraegerInfo record = TraegerInfo.GetById(traegerId);

			Color fitColor = Color.Green;
			Color unfitColor = Color.Red;

			DateTime baseDate = record.LehrgangPA;
			row8Label.Text = baseDate.ToShortDateString();

			// Without a theory exercise date the label falls back to the PA course date plus the
			// same suffix that the fallbacks below append.
			DateTime? endDate = record.UebungTheorie;
			if (endDate.HasValue)
			{
				endDateLabel.Text = endDate.Value.ToShortDateString();
			}
			else
			{
				endDateLabel.Text = baseDate.ToShortDateString() + ResourceTextLookup.GetString(22785);
			}

			DateTime? firstDate = record.UebungPA;
			DateTime? secondDate = record.EinsatzPA;
			// Shows the later of UebungPA and EinsatzPA, or the course date plus suffix when both
			// are missing; if the two dates are equal, the final else branch picks EinsatzPA,
			// which prints the same text.
			if (!firstDate.HasValue && !secondDate.HasValue)
			{
				noDateLabel.Text = baseDate.ToShortDateString() + ResourceTextLookup.GetString(22785);
			}
			else if (!secondDate.HasValue)
			{
				noDateLabel.Text = firstDate.Value.ToShortDateString();
			}
			else if (!firstDate.HasValue)
			{
				noDateLabel.Text = secondDate.Value.ToShortDateString();
			}
			else
			{
				if (firstDate.Value > secondDate.Value)
				{
					noDateLabel.Text = firstDate.Value.ToShortDateString();
				}
				else
				{
					noDateLabel.Text = secondDate.Value.ToShortDateString();
				}
			}

			DateTime? reminderDate = record.BelastungDatum;
			if (!reminderDate.HasValue)
			{
				reminderLabel.Text = baseDate.ToShortDateString() + ResourceTextLookup.GetString(22785);
			}
			else
			{
				reminderLabel.Text = reminderDate.Value.ToShortDateString();
				// BelastungBestanden is only consulted when a date exists; without a date no
				// failure suffix is added.
				if (!record.BelastungBestanden)
				{
					reminderLabel.Text = reminderLabel.Text + ResourceTextLookup.GetString(22808);
				}
			}

			DateTime? noteDate = record.G26Datum;
			if (!noteDate.HasValue)
			{
				commentLabel.Text = ResourceTextLookup.GetString(22839);
			}
			else
			{
				commentLabel.Text = noteDate.Value.ToShortDateString();
				string suffix;
				if (!record.G26Bestanden)
				{
					suffix = ResourceTextLookup.GetString(22808);
				}
				else
				{
					// When G26Bestanden is true, G26Naechste must have a value, because .Value on
					// an empty nullable throws InvalidOperationException.
					suffix = ResourceTextLookup.GetString(21971) + record.G26Naechste.Value.ToShortDateString();
				}
				commentLabel.Text = commentLabel.Text + suffix;
			}

			DateTime? carrierDate = record.LehrgangCSA;
			// Without a CSA course the CSA labels are emptied and row15Label and editableToggle
			// are hidden; the else branch makes them visible again, which matters because this
			// method reruns on the same form after every edit.
			if (!carrierDate.HasValue)
			{
				resultLabel.Text = ResourceTextLookup.GetString(21871);
				ownerLabel.Text = "";
				contactLabel.Text = "";
				row15Label.Visible = false;
				editableToggle.Visible = false;
			}
			else
			{
				ownerLabel.Text = carrierDate.Value.ToShortDateString();

				DateTime? contactDate = record.UebungCSA;
				DateTime? otherContactDate = record.EinsatzCSA;
				if (!contactDate.HasValue && !otherContactDate.HasValue)
				{
					contactLabel.Text = carrierDate.Value.ToShortDateString() + ResourceTextLookup.GetString(22785);
				}
				else if (!otherContactDate.HasValue)
				{
					contactLabel.Text = contactDate.Value.ToShortDateString();
				}
				else if (!contactDate.HasValue)
				{
					contactLabel.Text = otherContactDate.Value.ToShortDateString();
				}
				else
				{
					if (contactDate.Value > otherContactDate.Value)
					{
						contactLabel.Text = contactDate.Value.ToShortDateString();
					}
					else
					{
						contactLabel.Text = otherContactDate.Value.ToShortDateString();
					}
				}

				// The PA practice flag below overrides this text but not its colour, which is set
				// later only from LehrgangCSA and TauglichCSA.
				resultLabel.Text = record.TauglichCSA
					? ResourceTextLookup.GetString(21966)
					: ResourceTextLookup.GetString(21957);
				if (!record.TauglichPAPraxis)
				{
					resultLabel.Text = ResourceTextLookup.GetString(22850);
				}
				row15Label.Visible = true;
				editableToggle.Visible = true;
			}

			row7Label.Text = record.TauglichPA
				? ResourceTextLookup.GetString(21966)
				: ResourceTextLookup.GetString(21957);
			row7Label.ForeColor = record.TauglichPA ? fitColor : unfitColor;
			endDateLabel.ForeColor = record.TauglichPATheorie ? fitColor : unfitColor;
			noDateLabel.ForeColor = record.TauglichPAPraxis ? fitColor : unfitColor;
			reminderLabel.ForeColor = record.TauglichBelastung ? fitColor : unfitColor;
			commentLabel.ForeColor = record.TauglichG26 ? fitColor : unfitColor;

			// Red only when a CSA course exists and TauglichCSA is false; without a course the
			// label stays green.
			resultLabel.ForeColor = record.LehrgangCSA.HasValue && !record.TauglichCSA
				? unfitColor
				: fitColor;
			contactLabel.ForeColor = record.TauglichCSAPraxis ? fitColor : unfitColor;

			// The panel gets fitBackColor only when TauglichPA holds and the CSA part either does
			// not apply or is passed; for example TauglichPA true, a CSA course present and
			// TauglichCSA false gives unfitBackColor.
			contentPanel.BackColor = record.TauglichPA
				&& (!record.LehrgangCSA.HasValue || record.TauglichCSA)
				? fitBackColor
				: unfitBackColor;
		}

		/// <summary>
		/// Releases the designer container only on explicit disposal (disposing true), then lets
		/// Form.Dispose release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
