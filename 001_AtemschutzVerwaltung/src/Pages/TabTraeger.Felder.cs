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
			TraegerInfo record = InstanceHolder096.Call(traegerId);

			Color warnColor = Vase.Call();
			Color normalColor = SingletonHolder1212.Call();

			DateTime baseDate = DateReader.Invoke(record);
			row8Label.Text = baseDate.ToShortDateString();

			DateTime? endDate = SingletonHolder0082.Invoke(record);
			if (endDate.HasValue)
			{
				endDateLabel.Text = endDate.Value.ToShortDateString();
			}
			else
			{
				endDateLabel.Text = baseDate.ToShortDateString() + ResourceTextLookup.GetString(22785);
			}

			DateTime? firstDate = SingletonHolder0074.Invoke(record);
			DateTime? secondDate = SecondDateReader.Invoke(record);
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
				if (DateComparer.Call(firstDate.Value, secondDate.Value))
				{
					noDateLabel.Text = firstDate.Value.ToShortDateString();
				}
				else
				{
					noDateLabel.Text = secondDate.Value.ToShortDateString();
				}
			}

			DateTime? reminderDate = SharedHolder090.Invoke(record);
			if (!reminderDate.HasValue)
			{
				reminderLabel.Text = baseDate.ToShortDateString() + ResourceTextLookup.GetString(22785);
			}
			else
			{
				reminderLabel.Text = reminderDate.Value.ToShortDateString();
				if (!Cleat.Invoke(record))
				{
					reminderLabel.Text = reminderLabel.Text + ResourceTextLookup.GetString(22808);
				}
			}

			DateTime? noteDate = NoteDateReader.Invoke(record);
			if (!noteDate.HasValue)
			{
				commentLabel.Text = ResourceTextLookup.GetString(22839);
			}
			else
			{
				commentLabel.Text = noteDate.Value.ToShortDateString();
				string suffix;
				if (!FlagChecker.Invoke(record))
				{
					suffix = ResourceTextLookup.GetString(22808);
				}
				else
				{
					suffix = ResourceTextLookup.GetString(21971) + ExtraDateReader.Invoke(record).Value.ToShortDateString();
				}
				commentLabel.Text = commentLabel.Text + suffix;
			}

			DateTime? carrierDate = CarrierDateGetter.Invoke(record);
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

				DateTime? contactDate = ContactDateReader.Invoke(record);
				DateTime? otherContactDate = SingletonHolder0894.Invoke(record);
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
					if (DateComparer.Call(contactDate.Value, otherContactDate.Value))
					{
						contactLabel.Text = contactDate.Value.ToShortDateString();
					}
					else
					{
						contactLabel.Text = otherContactDate.Value.ToShortDateString();
					}
				}

				resultLabel.Text = SingletonHolder66.Invoke(record)
					? ResourceTextLookup.GetString(21966)
					: ResourceTextLookup.GetString(21957);
				if (!SingletonHolder1222.Invoke(record))
				{
					resultLabel.Text = ResourceTextLookup.GetString(22850);
				}
				row15Label.Visible = true;
				editableToggle.Visible = true;
			}

			row7Label.Text = SharedHolder091.Invoke(record)
				? ResourceTextLookup.GetString(21966)
				: ResourceTextLookup.GetString(21957);
			row7Label.ForeColor = SharedHolder091.Invoke(record) ? warnColor : normalColor;
			endDateLabel.ForeColor = Lug.Invoke(record) ? warnColor : normalColor;
			noDateLabel.ForeColor = SingletonHolder1222.Invoke(record) ? warnColor : normalColor;
			reminderLabel.ForeColor = SharedHolder035.Invoke(record) ? warnColor : normalColor;
			commentLabel.ForeColor = SingletonHolder1334.Invoke(record) ? warnColor : normalColor;

			resultLabel.ForeColor = CarrierDateGetter.Invoke(record).HasValue && !SingletonHolder66.Invoke(record)
				? normalColor
				: warnColor;
			contactLabel.ForeColor = CarrierLeaderCheck.Invoke(record) ? warnColor : normalColor;

			contentPanel.BackColor = SharedHolder091.Invoke(record)
				&& (!CarrierDateGetter.Invoke(record).HasValue || SingletonHolder66.Invoke(record))
				? alertColor
				: defaultColor;
		}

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
