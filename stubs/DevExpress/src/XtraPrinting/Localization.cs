// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        MenuItem_PdfDocument,
        MenuItem_HtmDocument,
        MenuItem_TxtDocument,
        MenuItem_CsvDocument,
        MenuItem_MhtDocument,
        MenuItem_XlsDocument,
        MenuItem_XmlDocument,
        MenuItem_RtfDocument,
        MenuItem_GraphicDocument,
        MenuItem_ZoomPageWidth,
        MenuItem_ZoomTextWidth,
        MenuItem_ZoomWholePage,
        MenuItem_File,
        MenuItem_View,
        MenuItem_Background,
        MenuItem_PageSetup,
        MenuItem_Print,
        MenuItem_PrintDirect,
        MenuItem_Export,
        MenuItem_Send,
        MenuItem_Exit,
        MenuItem_PageLayout,
        MenuItem_PageLayoutFacing,
        MenuItem_PageLayoutContinuous,
        MenuItem_ViewToolbar,
        MenuItem_ViewStatusbar,
        Msg_NotSupportedFont,
        Msg_EmptyDocument,
        Msg_FileFilterPdf,
        Msg_ExportError,
        Msg_PrintError,
        PageInfo_PageNumber,
        PageInfo_PageNumberOfTotal,
        PageInfo_PageDate,
        PageInfo_PageTime,
        PageInfo_PageUserName,
        SB_PageNone,
        SB_CurrentPageNo,
        SB_TotalPageNo,
        SB_ZoomFactor,
        TB_TTip_Map,
        TB_TTip_Search,
        TB_TTip_HandTool,
        TB_TTip_Customize,
        TB_TTip_Print,
        TB_TTip_PrintDirect,
        TB_TTip_PageSetup,
        TB_TTip_EditPageHF,
        TB_TTip_Magnifier,
        TB_TTip_ZoomIn,
        TB_TTip_ZoomOut,
        TB_TTip_Zoom,
        TB_TTip_FirstPage,
        TB_TTip_PreviousPage,
        TB_TTip_NextPage,
        TB_TTip_LastPage,
        TB_TTip_MultiplePages,
        TB_TTip_Backgr,
        TB_TTip_Watermark,
        TB_TTip_Export,
        TB_TTip_Send,
        TB_TTip_Close,
        PreviewForm_Caption,
        PreviewBar_Toolbar,
        PreviewBar_MainMenu,
        PreviewBar_StatusBar
    }

    /// <summary>German texts of the print preview.</summary>
    public static class PreviewLocalizer
    {
        /// <summary>
        /// These texts are fixed German strings with no way to swap in another localizer, while the
        /// DevExpress PreviewLocalizer gives English texts by default and lets an active localizer
        /// replace them.
        /// </summary>
        static readonly Dictionary<PreviewStringId, string> texts = new Dictionary<PreviewStringId, string>
        {
            { PreviewStringId.MenuItem_PdfDocument, "PDF-Datei" },
            { PreviewStringId.MenuItem_HtmDocument, "HTML-Datei" },
            { PreviewStringId.MenuItem_TxtDocument, "Textdatei" },
            { PreviewStringId.MenuItem_CsvDocument, "CSV-Datei" },
            { PreviewStringId.MenuItem_MhtDocument, "MHT-Datei" },
            { PreviewStringId.MenuItem_XlsDocument, "Excel-Datei" },
            { PreviewStringId.MenuItem_XmlDocument, "XML-Datei" },
            { PreviewStringId.MenuItem_RtfDocument, "RTF-Datei" },
            { PreviewStringId.MenuItem_GraphicDocument, "Bilddatei" },
            { PreviewStringId.MenuItem_ZoomPageWidth, "Seitenbreite" },
            { PreviewStringId.MenuItem_ZoomTextWidth, "Textbreite" },
            { PreviewStringId.MenuItem_ZoomWholePage, "Ganze Seite" },
            { PreviewStringId.MenuItem_File, "&Datei" },
            { PreviewStringId.MenuItem_View, "&Ansicht" },
            { PreviewStringId.MenuItem_Background, "&Hintergrund" },
            { PreviewStringId.MenuItem_PageSetup, "Seite ein&richten..." },
            { PreviewStringId.MenuItem_Print, "&Drucken..." },
            { PreviewStringId.MenuItem_PrintDirect, "Sofort drucken" },
            { PreviewStringId.MenuItem_Export, "&Exportieren nach" },
            { PreviewStringId.MenuItem_Send, "&Senden als" },
            { PreviewStringId.MenuItem_Exit, "&Schließen" },
            { PreviewStringId.MenuItem_PageLayout, "&Seitenlayout" },
            { PreviewStringId.MenuItem_PageLayoutFacing, "&Nebeneinander" },
            { PreviewStringId.MenuItem_PageLayoutContinuous, "&Fortlaufend" },
            { PreviewStringId.MenuItem_ViewToolbar, "&Symbolleiste" },
            { PreviewStringId.MenuItem_ViewStatusbar, "S&tatusleiste" },
            { PreviewStringId.Msg_NotSupportedFont, "Diese Schriftart wird nicht unterstützt" },
            { PreviewStringId.Msg_EmptyDocument, "Das Dokument enthält keine Seiten." },
            { PreviewStringId.Msg_FileFilterPdf, "PDF-Dokument (*.pdf)|*.pdf" },
            { PreviewStringId.Msg_ExportError, "Beim Exportieren ist ein Fehler aufgetreten: {0}" },
            { PreviewStringId.Msg_PrintError, "Beim Drucken ist ein Fehler aufgetreten: {0}" },
            { PreviewStringId.PageInfo_PageNumber, "[Seite #]" },
            { PreviewStringId.PageInfo_PageNumberOfTotal, "[Seite # von #]" },
            { PreviewStringId.PageInfo_PageDate, "[Druckdatum]" },
            { PreviewStringId.PageInfo_PageTime, "[Druckzeit]" },
            { PreviewStringId.PageInfo_PageUserName, "[Benutzername]" },
            { PreviewStringId.SB_PageNone, "keine" },
            { PreviewStringId.SB_CurrentPageNo, "Aktuelle Seite:" },
            { PreviewStringId.SB_TotalPageNo, "Seiten gesamt:" },
            { PreviewStringId.SB_ZoomFactor, "Zoom:" },
            { PreviewStringId.TB_TTip_Map, "Dokumentstruktur" },
            { PreviewStringId.TB_TTip_Search, "Suchen" },
            { PreviewStringId.TB_TTip_HandTool, "Hand" },
            { PreviewStringId.TB_TTip_Customize, "Anpassen" },
            { PreviewStringId.TB_TTip_Print, "Drucken" },
            { PreviewStringId.TB_TTip_PrintDirect, "Sofort drucken" },
            { PreviewStringId.TB_TTip_PageSetup, "Seite einrichten" },
            { PreviewStringId.TB_TTip_EditPageHF, "Kopf- und Fußzeile" },
            { PreviewStringId.TB_TTip_Magnifier, "Lupe" },
            { PreviewStringId.TB_TTip_ZoomIn, "Vergrößern" },
            { PreviewStringId.TB_TTip_ZoomOut, "Verkleinern" },
            { PreviewStringId.TB_TTip_Zoom, "Zoom" },
            { PreviewStringId.TB_TTip_FirstPage, "Erste Seite" },
            { PreviewStringId.TB_TTip_PreviousPage, "Vorherige Seite" },
            { PreviewStringId.TB_TTip_NextPage, "Nächste Seite" },
            { PreviewStringId.TB_TTip_LastPage, "Letzte Seite" },
            { PreviewStringId.TB_TTip_MultiplePages, "Mehrere Seiten" },
            { PreviewStringId.TB_TTip_Backgr, "Hintergrundfarbe" },
            { PreviewStringId.TB_TTip_Watermark, "Wasserzeichen" },
            { PreviewStringId.TB_TTip_Export, "Dokument exportieren..." },
            { PreviewStringId.TB_TTip_Send, "Per E-Mail senden..." },
            { PreviewStringId.TB_TTip_Close, "Vorschau schließen" },
            { PreviewStringId.PreviewForm_Caption, "Vorschau" },
            { PreviewStringId.PreviewBar_Toolbar, "Symbolleiste" },
            { PreviewStringId.PreviewBar_MainMenu, "Hauptmenü" },
            { PreviewStringId.PreviewBar_StatusBar, "Statusleiste" },
        };

        public static string GetString(PreviewStringId id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : id.ToString();
        }

        /// <summary>Replaces the page info placeholders of a page header/footer line.</summary>
        public static string FillPageInfo(string text, Page page)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            int number = 1, count = 1;
            if (page != null)
                page.GetPageNumber(out number, out count);
            string ofTotal = GetString(PreviewStringId.PageInfo_PageNumberOfTotal);
            string numberOfTotal = ofTotal.Trim('[', ']');
            int hash = numberOfTotal.IndexOf('#');
            int hash2 = numberOfTotal.LastIndexOf('#');
            if (hash >= 0 && hash2 > hash)
                numberOfTotal = numberOfTotal.Substring(0, hash) + number + numberOfTotal.Substring(hash + 1, hash2 - hash - 1) + count + numberOfTotal.Substring(hash2 + 1);
            text = text.Replace(ofTotal, numberOfTotal);
            text = text.Replace(GetString(PreviewStringId.PageInfo_PageNumber), number.ToString());
            text = text.Replace(GetString(PreviewStringId.PageInfo_PageDate), DateTime.Now.ToShortDateString());
            text = text.Replace(GetString(PreviewStringId.PageInfo_PageTime), DateTime.Now.ToShortTimeString());
            text = text.Replace(GetString(PreviewStringId.PageInfo_PageUserName), Environment.UserName);
            return text;
        }
    }
}
