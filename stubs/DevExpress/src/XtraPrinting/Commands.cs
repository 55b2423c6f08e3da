// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// This stub lists only part of DevExpress's PrintingSystemCommand values; the library's enum
    /// also has commands such as Open, Save and Scale.
    /// </summary>
    public enum PrintingSystemCommand
    {
        None,
        DocumentMap,
        Find,
        HandTool,
        Customize,
        Print,
        PrintDirect,
        PageSetup,
        EditPageHF,
        Magnifier,
        PageMagnifier,
        ZoomIn,
        ZoomOut,
        Zoom,
        ZoomToPageWidth,
        ZoomToTextWidth,
        ZoomToWholePage,
        ShowFirstPage,
        ShowPrevPage,
        ShowNextPage,
        ShowLastPage,
        MultiplePages,
        Continuous,
        Facing,
        Background,
        FillBackground,
        Watermark,
        ExportFile,
        SendFile,
        ClosePreview,
        ExportPdf,
        ExportHtm,
        ExportMht,
        ExportRtf,
        ExportTxt,
        ExportCsv,
        ExportXls,
        ExportXml,
        ExportGraphic,
        SendPdf,
        SendHtm,
        SendMht,
        SendRtf,
        SendTxt,
        SendCsv,
        SendXls,
        SendGraphic,
        ExportFileHtm,
        ExportFileMht,
        ExportFilePdf,
        ExportFileRtf,
        ExportFileTxt,
        ExportFileXls,
        ExportFileXml,
        ExportFileGraphic,
        SendFileHtm,
        SendFileMht,
        SendFilePdf,
        SendFileRtf,
        SendFileTxt,
        SendFileXls,
        SendFileGraphic
    }

    public enum PrintingSystemCommandVisibility
    {
        All,
        Toolbar,
        Menu,
        Disabled
    }

    public enum CommandVisibility
    {
        None,
        Toolbar,
        Menu,
        All
    }

    public class CommandSetItem
    {
        public CommandSetItem(PrintingSystemCommand command, bool enabled, PrintingSystemCommandVisibility visibility)
        {
            Command = command;
            Enabled = enabled;
            Visibility = visibility;
        }

        public PrintingSystemCommand Command { get; private set; }

        public bool Enabled { get; set; }

        public PrintingSystemCommandVisibility Visibility { get; set; }
    }

    /// <summary>The commands of a printing system with their enabled state and visibility.</summary>
    public class CommandSet
    {
        readonly Dictionary<PrintingSystemCommand, CommandSetItem> items = new Dictionary<PrintingSystemCommand, CommandSetItem>();

        public CommandSet(PrintingSystemCommand[] commands, bool enabled)
        {
            foreach (PrintingSystemCommand command in commands)
                items[command] = new CommandSetItem(command, enabled, Native.PSCommandHelper.IsSupported(command) ? PrintingSystemCommandVisibility.All : PrintingSystemCommandVisibility.Disabled);
        }

        public event EventHandler Changed;

        public CommandSetItem[] GetAllCommands()
        {
            return new List<CommandSetItem>(items.Values).ToArray();
        }

        public CommandSetItem this[PrintingSystemCommand command]
        {
            get
            {
                CommandSetItem item;
                return items.TryGetValue(command, out item) ? item : null;
            }
        }

        public bool IsEnabled(PrintingSystemCommand command)
        {
            CommandSetItem item = this[command];
            return item != null && item.Enabled && item.Visibility != PrintingSystemCommandVisibility.Disabled;
        }

        public void EnableCommand(bool enabled, params PrintingSystemCommand[] commands)
        {
            foreach (PrintingSystemCommand command in commands)
            {
                CommandSetItem item = this[command];
                if (item != null)
                    item.Enabled = enabled;
            }
            OnChanged();
        }

        public void SetCommandVisibility(PrintingSystemCommand command, PrintingSystemCommandVisibility visibility)
        {
            CommandSetItem item = this[command];
            if (item != null)
                item.Visibility = visibility;
            OnChanged();
        }

        public PrintingSystemCommandVisibility GetCommandVisibility(PrintingSystemCommand command)
        {
            CommandSetItem item = this[command];
            return item == null ? PrintingSystemCommandVisibility.Disabled : item.Visibility;
        }

        public bool GetCommandVisibility(PrintingSystemCommand command, CommandVisibility where)
        {
            PrintingSystemCommandVisibility v = GetCommandVisibility(command);
            if (v == PrintingSystemCommandVisibility.Disabled)
                return false;
            if (v == PrintingSystemCommandVisibility.All || where == CommandVisibility.All)
                return true;
            return where == CommandVisibility.Toolbar ? v == PrintingSystemCommandVisibility.Toolbar : v == PrintingSystemCommandVisibility.Menu;
        }

        void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public delegate void CommandExecuteEventHandler(object sender, CommandExecuteEventArgs e);

    public class CommandExecuteEventArgs : EventArgs
    {
        public CommandExecuteEventArgs(PrintingSystemCommand command, object[] args)
        {
            Command = command;
            Args = args ?? new object[0];
        }

        public PrintingSystemCommand Command { get; private set; }

        public object[] Args { get; private set; }

        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    public static class PSCommandHelper
    {
        public static PrintingSystemCommand[] GetCommands()
        {
            var list = new List<PrintingSystemCommand>();
            foreach (PrintingSystemCommand command in Enum.GetValues(typeof(PrintingSystemCommand)))
            {
                if (command != PrintingSystemCommand.None)
                    list.Add(command);
            }
            return list.ToArray();
        }

        /// <summary>Commands this printing system carries out; the others (export to other formats than PDF, sending by mail, watermarks, search, customizing) are hidden.</summary>
        public static bool IsSupported(PrintingSystemCommand command)
        {
            // In this stub, IsSupported returns false for Find, Customize, Watermark, SendFile,
            // every command whose name starts with Send, and every Export command except
            // ExportFile, ExportPdf and ExportFilePdf, and CommandSet then marks those commands
            // Disabled. The DevExpress printing system does carry out search, watermarks, sending
            // by mail and export to formats such as HTML, RTF and XLS.
            switch (command)
            {
                case PrintingSystemCommand.Find:
                case PrintingSystemCommand.Customize:
                case PrintingSystemCommand.Watermark:
                case PrintingSystemCommand.SendFile:
                    return false;
            }
            string name = command.ToString();
            if (name.StartsWith("Send"))
                return false;
            if (name.StartsWith("Export") && command != PrintingSystemCommand.ExportFile)
                return command == PrintingSystemCommand.ExportPdf || command == PrintingSystemCommand.ExportFilePdf;
            return true;
        }
    }
}
