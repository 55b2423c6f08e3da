/*
 * Builds the overview tab from the carrier list returned by DaTraeger.GetTraegerAktiv(true).
 * LoadOverview counts entries by their boolean flags and fills the labels and two charts. A second
 * set of counts covers only entries that have a LetzteUebung date. The hasDatedCarriers field
 * carries that result into ApplyLayout, which must run after the counts are set, and it shows or
 * hides the dated section and sizes the grid rows.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;
    using FenlaLia.AtemschutzVerwaltung.v1.DataAccess;
    using FenlaLia.AtemschutzVerwaltung.v1.Model;
    using Singletons;
    
    #endregion

    public partial class TabUebersicht : Form
    {
        #region IDisposable

        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the disposing path; the finalizer path skips
            // them and goes straight to the base call.
            if (disposing)
            {
                if (null != this.components)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        private void LoadOverview()
        {
            List<TraegerInfo> traegerInfos = DaTraeger.GetTraegerAktiv(true);

            // countGesamt counts every entry, so it is the total each chart pair is measured
            // against.
            int countGesamt = 0;

            int countAllTraeger = 0;
            int countAuszubildende = 0;
            int countNichtAuszubildende = 0;
            int countMaenner = 0;
            int countFrauen = 0;
            int countChargiert = 0;

            int countEinsaetzeGesamt = 0;
            int countEinsaetzeMaenner = 0;
            int countEinsaetzeFrauen = 0;
            int countEinsaetzeAuszubildende = 0;
            int countEinsaetzeNichtAuszubildende = 0;

            foreach (TraegerInfo traegerInfo in traegerInfos)
            {
                countGesamt++;

                // Aktiv true and Aktiv false are split between two counters, so countAllTraeger +
                // countAuszubildende always equals countGesamt.
                if (traegerInfo.Aktiv == true)
                {
                    countAllTraeger++;
                }

                if (!traegerInfo.Aktiv)
                {
                    countAuszubildende++;
                }

                // This counter and the three below count entries whose flag is false, so
                // countGesamt minus a counter gives the entries whose flag is true.
                if (!traegerInfo.Chargiert)
                {
                    countNichtAuszubildende++;
                }

                if (!traegerInfo.Geschlecht)
                {
                    countMaenner++;
                }

                if (!traegerInfo.Gesperrt)
                {
                    countFrauen++;
                }

                if (!traegerInfo.Sirene)
                {
                    countChargiert++;
                }

                // Only entries with a LetzteUebung value enter the dated counts; entries without
                // one add nothing here.
                DateTime? sollzeit = traegerInfo.LetzteUebung;

                if (sollzeit.HasValue)
                {
                    countEinsaetzeGesamt++;

                    // Einsatzbereit is split in both directions, so the two counters always add up
                    // to countEinsaetzeGesamt.
                    if (traegerInfo.Einsatzbereit)
                    {
                        countEinsaetzeMaenner++;
                    }

                    if (!traegerInfo.Einsatzbereit)
                    {
                        countEinsaetzeFrauen++;
                    }

                    if (!traegerInfo.Aktiv)
                    {
                        countEinsaetzeAuszubildende++;
                    }

                    if (!traegerInfo.Auszubildende)
                    {
                        countEinsaetzeNichtAuszubildende++;
                    }
                }
            }

            labelTotalCount.Text = countGesamt.ToString();
            labelPresentCount.Text = countAllTraeger.ToString();
            labelAbsentCount.Text = countAuszubildende.ToString();
            labelUnsignedCount.Text = countNichtAuszubildende.ToString();
            labelMissingCheckCount.Text = countMaenner.ToString();
            labelExpiredCount.Text = countFrauen.ToString();
            labelRevokedCount.Text = countChargiert.ToString();

            // Series names come from resource text looked up by numeric key and must match series
            // names in both charts.
            string seriesErfuellt = ResourceTextLookup.GetString(17035);
            string seriesOffen = ResourceTextLookup.GetString(73392);

            // Each point gets a fulfilled and an open value that add up to countGesamt. For
            // example, with 10 entries of which 3 have Chargiert false, point 1 shows 7 and 3.
            // Point 3 uses the Sirene counter and point 4 the Gesperrt counter, which is not the
            // order of the labels above. Each series needs at least five points.
            chartOverview.Series[seriesErfuellt].Points[0].Values[0] = countAllTraeger;
            chartOverview.Series[seriesErfuellt].Points[1].Values[0] = countGesamt - countNichtAuszubildende;
            chartOverview.Series[seriesErfuellt].Points[2].Values[0] = countGesamt - countMaenner;
            chartOverview.Series[seriesErfuellt].Points[3].Values[0] = countGesamt - countChargiert;
            chartOverview.Series[seriesErfuellt].Points[4].Values[0] = countGesamt - countFrauen;

            chartOverview.Series[seriesOffen].Points[0].Values[0] = countAuszubildende;
            chartOverview.Series[seriesOffen].Points[1].Values[0] = countNichtAuszubildende;
            chartOverview.Series[seriesOffen].Points[2].Values[0] = countMaenner;
            chartOverview.Series[seriesOffen].Points[3].Values[0] = countChargiert;
            chartOverview.Series[seriesOffen].Points[4].Values[0] = countFrauen;

            // The chart is redrawn only after all point values have been set.
            chartOverview.RefreshData();

            // ApplyLayout reads this field at the end of this method.
            hasDatedCarriers = countEinsaetzeGesamt > 0;

            //Only update if there are any
            if (hasDatedCarriers)
            {
                // When no entry is dated, these labels and chartDated keep whatever values they
                // had before; ApplyLayout hides them instead.
                labelDatedCount.Text = countEinsaetzeGesamt.ToString();
                labelDatedPresentCount.Text = countEinsaetzeMaenner.ToString();
                labelDatedAbsentCount.Text = countEinsaetzeFrauen.ToString();
                labelDatedExpiredCount.Text = countEinsaetzeAuszubildende.ToString();
                labelDatedLeaderCount.Text = countEinsaetzeNichtAuszubildende.ToString();

                // The dated chart uses three points. Point 0 splits by Einsatzbereit, and points 1
                // and 2 use countEinsaetzeGesamt minus the counter, so each pair adds up to
                // countEinsaetzeGesamt.
                chartDated.Series[seriesErfuellt].Points[0].Values[0] = countEinsaetzeMaenner;
                chartDated.Series[seriesErfuellt].Points[1].Values[0] = countEinsaetzeGesamt - countEinsaetzeAuszubildende;
                chartDated.Series[seriesErfuellt].Points[2].Values[0] = countEinsaetzeGesamt - countEinsaetzeNichtAuszubildende;

                chartDated.Series[seriesOffen].Points[0].Values[0] = countEinsaetzeFrauen;
                chartDated.Series[seriesOffen].Points[1].Values[0] = countEinsaetzeAuszubildende;
                chartDated.Series[seriesOffen].Points[2].Values[0] = countEinsaetzeNichtAuszubildende;

                chartDated.RefreshData();
            }

            // This runs last so the layout uses the new hasDatedCarriers value.
            ApplyLayout();
        }

        private void ApplyLayout()
        {
            bool visible = hasDatedCarriers;

            fifteenthValueLabel.Visible = visible;
            fourteenthValueLabel.Visible = visible;
            labelSectionC.Visible = visible;
            labelSectionB.Visible = visible;
            eleventhValueLabel.Visible = visible;

            footerPanel.Visible = visible;
            panelRight.Visible = visible;

            if (visible)
            {
                // Each row gets 140 only if the grid's current height reaches its threshold, and
                // the thresholds are higher while the dated section is shown. For example, at
                // height 600 row 0 gets 140 and row 1 gets 0; at height 400 row 0 gets 0.
                layoutGrid.RowStyles[0].Height = this.layoutGrid.Height >= 575 ? 140 : 0;
                layoutGrid.RowStyles[1].Height = this.layoutGrid.Height >= 715 ? 140 : 0;
            }
            else
            {
                // Without the dated section the threshold for row 0 drops to 390, and row 1 is
                // always collapsed.
                layoutGrid.RowStyles[0].Height = this.layoutGrid.Height >= 390 ? 140 : 0;
                layoutGrid.RowStyles[1].Height = 0;
            }
        }

        #endregion
    }
}
