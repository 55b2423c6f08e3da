/*
 * Builds and reads Windows printer device-mode (DEVMODE) memory blocks from .NET PrinterSettings
 * and PageSettings, reaching many of their values through non-public fields and methods by
 * reflection. GetHdevmode asks the driver for the block size, allocates movable global memory and
 * fills it with the driver's defaults. It then overlays each setting whose bit the driver sets in
 * dmFields and lets the driver merge and check the result in place before returning the unlocked
 * handle. SetHdevmode runs the other way: it reads the public part and the driver-private bytes
 * from a handle and writes them back into the settings objects, matching paper sizes, sources and
 * resolutions against the printer's own lists. The two methods share no state.
 */
namespace DevExpress.XtraPrinting.Native {
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
	using System.Globalization;
	using System.Reflection;

    internal class DevModeHelper {

        /// <summary>
        /// Managed mirror of the fixed part of the device mode. Field order, types and the two
        /// 32-character inline strings must match the native layout, because PtrToStructure and
        /// StructureToPtr copy member by member.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        public class DEVMODE {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
            public string dmDeviceName = "";
            public short dmSpecVersion = 0;
            public short dmDriverVersion = 0;
            /// <summary>
            /// Byte size of the public part as the driver reports it; driver-private bytes start at
            /// this offset from the block start.
            /// </summary>
            public short dmSize = 0;
            /// <summary>
            /// Count of driver-private bytes that follow the public part.
            /// </summary>
            public short dmDriverExtra = 0;
            /// <summary>
            /// Bit mask of DM_* flags naming the members the driver honours; nearly every read or
            /// write below is gated on it.
            /// </summary>
            public int dmFields = 0;

            public short dmOrientation = 0;
            public short dmPaperSize = 0;
            public short dmPaperLength = 0;
            public short dmPaperWidth = 0;
            public short dmScale = 0;
            public short dmCopies = 0;
            public short dmDefaultSource = 0;
            public short dmPrintQuality = 0;
            public short dmColor = 0;
            public short dmDuplex = 0;
            public short dmYResolution = 0;
            public short dmTTOption = 0;
            public short dmCollate = 0;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
            public string dmFormName = "";
            public short dmLogPixels = 0;
            public int dmBitsPerPel = 0;
            public int dmPelsWidth = 0;
            public int dmPelsHeight = 0;
            public int dmDisplayFlags = 0;
            public int dmDisplayFrequency = 0;
            public int dmICMMethod = 0;
            public int dmICMIntent = 0;
            public int dmMediaType = 0;
            public int dmDitherType = 0;
            public int dmICCManufacturer = 0;
            public int dmICCModel = 0;
            public int dmPanningWidth = 0;
            public int dmPanningHeight = 0;
        }

        /// <summary>
        /// Document description passed to StartDoc; cbSize is filled in by the constructor because
        /// StartDoc reads it as the structure size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto), ComVisible(false)]
        public class DOCINFO {
            public int cbSize;
            public string lpszDocName = string.Empty;
            public string lpszOutput = string.Empty;
            public string lpszDatatype = string.Empty;
            public int fwType = 0;

            public DOCINFO() {
                this.cbSize = 20;
            }
        }
        
        /// <summary>
        /// fMode flags for DocumentProperties: OUT_BUFFER makes the driver write its mode into
        /// pDevModeOutput, IN_BUFFER makes it merge pDevModeInput first. DM_OUT_BUFFER is also
        /// passed as the GlobalAlloc flag in GetHdevmode, so that memory must be locked before use.
        /// </summary>
        const int DM_OUT_BUFFER = 2;
        const int DM_IN_BUFFER = 8;

        /// <summary>
        /// dmFields bits, one per DEVMODE member this helper reads or writes.
        /// </summary>
        const int DM_ORIENTATION = 0x00000001;
        const int DM_PAPERSIZE = 0x00000002;
        const int DM_PAPERLENGTH = 0x00000004;
        const int DM_PAPERWIDTH = 0x00000008;
        const int DM_COPIES = 0x00000100;
        const int DM_DEFAULTSOURCE = 0x00000200;
        const int DM_PRINTQUALITY = 0x00000400;
        const int DM_COLOR = 0x00000800;
        const int DM_DUPLEX = 0x00001000;
        const int DM_YRESOLUTION = 0x00002000;
        const int DM_COLLATE = 0x00008000;

        /// <summary>
        /// With a zero printer handle the driver is chosen by pDeviceName; fMode 0 returns only the
        /// required buffer size.
        /// </summary>
        [DllImport("winspool.drv", CharSet=CharSet.Auto, SetLastError=true)]
        static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPTStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        [DllImport("gdi32.dll", CharSet=CharSet.Auto, SetLastError=true)]
        public static extern int StartDoc(IntPtr hDC, DOCINFO lpDocInfo);

        [DllImport("gdi32.dll", CharSet=CharSet.Auto)]
        public static extern IntPtr ResetDC(IntPtr hDC, IntPtr lpDevMode);

        [DllImport("gdi32.dll", CharSet=CharSet.Auto, SetLastError=true, ExactSpelling=true)]
        public static extern int StartPage(IntPtr hDC);

        /// <summary>
        /// Gets a bool from a tri-state value object by reflection. The object must have an
        /// IsNotDefault property that is true and an op_Explicit method, which is invoked to
        /// convert it. Returns false with value false when the object is null, either member is
        /// missing or the state is default, so callers leave the driver's value alone.
        /// </summary>
        static bool GetTriStateValue(object triState, out bool value) {
            value = false;
            if(triState == null)
                return false;
            PropertyInfo prop = triState.GetType().GetProperty("IsNotDefault");
            if(prop == null)
                return false;
            if(!(bool)prop.GetValue(triState, null))
                return false;
            MethodInfo method = triState.GetType().GetMethod("op_Explicit");
            if(method == null) 
                return false;
            value = (bool)method.Invoke(null, new object[] { triState });
            return true;
        }

        /// <summary>
        /// Reads the non-public RawKind instance property and casts it through PaperSourceKind to
        /// short. If the property is not found it returns the Custom kind, so sources compare
        /// against dmDefaultSource the same way in both directions.
        /// </summary>
        static short GetRawKind(PaperSource paperSource) {
            PropertyInfo rawKind = paperSource.GetType().GetProperty("RawKind",
                BindingFlags.NonPublic | BindingFlags.Instance);
            if(rawKind != null) {
                PaperSourceKind kind = (PaperSourceKind)rawKind.GetValue(paperSource, null);
                return (short)kind;
            }
            else
                return (short)PaperSourceKind.Custom;
        }

        /// <summary>
        /// Returns a global handle to a driver-checked device mode holding the given settings, or
        /// IntPtr.Zero when the driver rejects the merged mode. Throws InvalidPrinterException when
        /// the size query fails and Win32Exception when the defaults cannot be read. The caller
        /// owns the handle and must free it.
        /// </summary>
        internal static IntPtr GetHdevmode(PrinterSettings printerSettings, PageSettings pageSettings) {
            string printerName = printerSettings.PrinterName;
            // fMode 0 returns the full size, public part plus driver extra; a result below 1 means
            // the printer name was not accepted.
            int result = DocumentProperties(IntPtr.Zero, IntPtr.Zero, printerName, IntPtr.Zero, IntPtr.Zero, 0);
            if(result < 1)
                throw new InvalidPrinterException(printerSettings);
            IntPtr hdev = Win32.GlobalAlloc(DM_OUT_BUFFER, new UIntPtr((uint)result));
            IntPtr pDevMode = Win32.GlobalLock(new HandleRef(null, hdev));

            // Fills the whole buffer with the driver's current mode, so every member not overlaid
            // below keeps a value the driver supplied.
            result = DocumentProperties(IntPtr.Zero, IntPtr.Zero, printerName, pDevMode, IntPtr.Zero, DM_OUT_BUFFER);
            if(result < 0)
                throw new Win32Exception();

            DEVMODE devMode = (DEVMODE)Marshal.PtrToStructure(pDevMode, typeof(DEVMODE));
            // Uses dmSize rather than the managed structure size, because the driver's public part
            // may differ in length from this mirror.
            IntPtr extraPtr = new IntPtr(pDevMode.ToInt64() + (long)devMode.dmSize);

            // The do/while(false) acts as a breakable block: a missing field or null array skips
            // the copy. Length is min(saved, dmDriverExtra): 300 saved bytes with dmDriverExtra
            // 256 copies 256, so the write stays inside the driver-sized buffer.
            do {
                FieldInfo extrainfoField = printerSettings.GetType().GetField("extrainfo", BindingFlags.NonPublic | BindingFlags.Instance);
                if (extrainfoField == null) break;
                byte[] extrainfo = extrainfoField.GetValue(printerSettings) as byte[];
                if (extrainfo == null) break;
                Marshal.Copy(extrainfo, 0, extraPtr, Math.Min(extrainfo.Length, (int)devMode.dmDriverExtra));

            } while(false);


            // Landscape maps to 2 and portrait to 1; an unset tri-state leaves the driver's
            // orientation.
            if ((devMode.dmFields & DM_ORIENTATION) == DM_ORIENTATION) {
                FieldInfo landscapeField = pageSettings.GetType().GetField("landscape", BindingFlags.NonPublic | BindingFlags.Instance);
                if (landscapeField != null) {
                    object triState = landscapeField.GetValue(pageSettings);
                    bool landscape;
                    if (triState != null && GetTriStateValue(triState, out landscape)) {
                        devMode.dmOrientation = (short)(landscape ? 2 : 1);
                    }
                }
            }

            FieldInfo paperSizeField = pageSettings.GetType().GetField("paperSize", BindingFlags.NonPublic | BindingFlags.Instance);
            if (paperSizeField != null) {
                PaperSize paperSize = paperSizeField.GetValue(pageSettings) as PaperSize;
                if (paperSize != null) {
                   
                    // Each dimension is converted from display units (hundredths of an inch) to
                    // tenths of a millimetre: a height of 1100 becomes 2794. A Custom paper kind
                    // forces the length and width bits on so the driver takes the explicit size
                    // even when it did not advertise those members.
                    if ((devMode.dmFields & DM_PAPERSIZE) == DM_PAPERSIZE) {
                        devMode.dmPaperSize = (short)(int)PageSizeInfo.GetRawKind(paperSize);
                    }
                    if ((devMode.dmFields & DM_PAPERLENGTH) == DM_PAPERLENGTH) {
                        devMode.dmPaperLength = (short)PrinterUnitConvert.Convert(paperSize.Height, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
                    }
                    else if (paperSize.Kind == PaperKind.Custom) {
                        devMode.dmFields |= DM_PAPERLENGTH;
                        devMode.dmPaperLength = (short)PrinterUnitConvert.Convert(paperSize.Height, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
                    }
                    if ((devMode.dmFields & DM_PAPERWIDTH) == DM_PAPERWIDTH) {
                        devMode.dmPaperWidth = (short)PrinterUnitConvert.Convert(paperSize.Width, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
                    }
                    else if (paperSize.Kind == PaperKind.Custom) {
                        devMode.dmFields |= DM_PAPERWIDTH;
                        devMode.dmPaperWidth = (short)PrinterUnitConvert.Convert(paperSize.Width, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
                    }
                }
            }

            // A stored value of -1 means copies were never set, so the driver default is kept.
            if ((devMode.dmFields & DM_COPIES) == DM_COPIES) {
                FieldInfo copiesField = printerSettings.GetType().GetField("copies", BindingFlags.NonPublic | BindingFlags.Instance);
                if (copiesField != null) {
                    short copies = (short)copiesField.GetValue(printerSettings);
                    if (copies != -1) {
                        devMode.dmCopies = copies;
                    }
                }
            }

            // The source is written as its raw kind code from GetRawKind.
            if ((devMode.dmFields & DM_DEFAULTSOURCE) == DM_DEFAULTSOURCE) {
                FieldInfo paperSourceField = pageSettings.GetType().GetField("paperSource", BindingFlags.NonPublic | BindingFlags.Instance);
                if (paperSourceField != null) {
                    PaperSource paperSource = paperSourceField.GetValue(pageSettings) as PaperSource;
                    if (paperSource != null) {
                        devMode.dmDefaultSource = GetRawKind(paperSource);
                    }
                }
            }

            FieldInfo printerResolutionField = pageSettings.GetType().GetField("printerResolution", BindingFlags.NonPublic | BindingFlags.Instance);
            if (printerResolutionField != null) {
                PrinterResolution printerResolution = printerResolutionField.GetValue(pageSettings) as PrinterResolution;
                if (printerResolution != null) {
                    // Custom resolutions carry dpi: X goes to dmPrintQuality and Y to
                    // dmYResolution. Other kinds write the enum value itself, which for the
                    // standard qualities is negative. That is how SetHdevmode later tells dpi
                    // values from quality codes.
                    if (printerResolution.Kind == PrinterResolutionKind.Custom) {
                        if ((devMode.dmFields & DM_PRINTQUALITY) == DM_PRINTQUALITY) {
                            devMode.dmPrintQuality = (short)printerResolution.X;
                        }
                        if ((devMode.dmFields & DM_YRESOLUTION) == DM_YRESOLUTION) {
                            devMode.dmYResolution = (short)printerResolution.Y;
                        }
                    }
                    else {
                        if ((devMode.dmFields & DM_PRINTQUALITY) == DM_PRINTQUALITY) {
                            devMode.dmPrintQuality = (short)printerResolution.Kind;
                        }
                    }
                }
            }


            // Colour maps to 2 and monochrome to 1; an unset tri-state leaves the driver value.
            if ((devMode.dmFields & DM_COLOR) == DM_COLOR) {
                FieldInfo colorField = pageSettings.GetType().GetField("color", BindingFlags.NonPublic | BindingFlags.Instance);
                if (colorField != null) {
                    object triState = colorField.GetValue(pageSettings);
                    bool color;
                    if (triState != null && GetTriStateValue(triState, out color)) {
                        devMode.dmColor = (short)(color ? 2 : 1);
                    }
                }
            }

            if ((devMode.dmFields & DM_DUPLEX) == DM_DUPLEX) {
                FieldInfo duplexField = printerSettings.GetType().GetField("duplex", BindingFlags.NonPublic | BindingFlags.Instance);
                if (duplexField != null) {
                    Duplex duplex = (Duplex)duplexField.GetValue(printerSettings);
                    // Duplex.Default means keep the driver's setting; other enum values are cast
                    // straight to the DEVMODE code.
                    if (duplex != Duplex.Default) {
                        devMode.dmDuplex = (short)duplex;
                    }
                }
            }


            if ((devMode.dmFields & DM_COLLATE) == DM_COLLATE) {
                FieldInfo collateField = printerSettings.GetType().GetField("collate", BindingFlags.NonPublic | BindingFlags.Instance);
                if (collateField != null) {
                    object triState = collateField.GetValue(printerSettings);
                    bool collate;
                    if (triState != null && GetTriStateValue(triState, out collate)) {
                        // Collate true maps to 1 and false to 0.
                        devMode.dmCollate = (short)(collate ? 1 : 0);
                    }
                }
            }

            // Writes the public part back over the buffer. The driver-private bytes after dmSize
            // are not touched by this copy.
            Marshal.StructureToPtr(devMode, pDevMode, false);

            // Passing the same buffer as input and output lets the driver merge and correct the
            // settings in place; the buffer was sized by the driver, so its output fits.
            result = DocumentProperties(IntPtr.Zero, IntPtr.Zero, printerName,
                pDevMode, pDevMode, 
                DM_IN_BUFFER | DM_OUT_BUFFER);
            // On failure the handle is released and IntPtr.Zero is returned instead of an
            // exception.
            if(result < 0) {
                Win32.GlobalFree(new HandleRef(null, hdev));
                Win32.GlobalUnlock(new HandleRef(null, hdev));
                return IntPtr.Zero;
            }
            // Unlocked so the caller receives a movable handle; RunDialog frees it after the
            // dialog.
            Win32.GlobalUnlock(new HandleRef(null, hdev));
            return hdev;
        }

        /// <summary>
        /// Copies a locked device mode back into the settings objects. Members whose dmFields bit
        /// is clear are left as they were. Paper size, paper source and resolution are always
        /// assigned, built from the raw DEVMODE values when no printer entry matches. The handle is
        /// unlocked at the end and stays owned by the caller.
        /// </summary>
        internal static void SetHdevmode(PrinterSettings printerSettings, PageSettings pageSettings, IntPtr hdevmode) {
            IntPtr pDevMode = Win32.GlobalLock(new HandleRef(null, hdevmode));
            DEVMODE devMode = (DEVMODE)Marshal.PtrToStructure(pDevMode, typeof(DEVMODE));
            IntPtr extraPtr = new IntPtr(pDevMode.ToInt64() + (long)devMode.dmSize);

            FieldInfo extrainfoField = printerSettings.GetType().GetField("extrainfo", BindingFlags.NonPublic | BindingFlags.Instance);
            if(extrainfoField != null) {
                // The array is sized by dmDriverExtra, so a driver with no private data yields an
                // empty array.
                byte[] extrainfo = new byte[devMode.dmDriverExtra];
                Marshal.Copy(extraPtr, extrainfo, 0, extrainfo.Length);
                extrainfoField.SetValue(printerSettings, extrainfo);
            }

            if((devMode.dmFields & DM_ORIENTATION) == DM_ORIENTATION) {
                pageSettings.Landscape = (devMode.dmOrientation == 2);
            }

            MethodInfo method;
            PaperSize paperSize = null;
            // Looks up the printer's size list through the non-public Get_PaperSizes and takes the
            // first entry whose raw kind equals dmPaperSize.
            if ((devMode.dmFields & DM_PAPERSIZE) == DM_PAPERSIZE) {
                method = printerSettings.GetType().GetMethod("Get_PaperSizes", 
                    BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Instance);
                if(method != null) {
                    PaperSize[] paperSizes = method.Invoke(printerSettings, null) as PaperSize[];
                    if(paperSizes != null) {
                        foreach(PaperSize size in paperSizes) {
                            if((int)PageSizeInfo.GetRawKind(size) == devMode.dmPaperSize) {
                                paperSize = size;
                                break;
                            }
                        }
                    }
                }
            }
            // With no match, or the bit clear, a custom size is built by converting back to
            // display units: 2159 × 2794 tenths of a millimetre becomes about 850 × 1100.
            if (paperSize == null) {
                paperSize = new PaperSize("custom",
                    PrinterUnitConvert.Convert(devMode.dmPaperWidth, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display),
                    PrinterUnitConvert.Convert(devMode.dmPaperLength, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display));
            }
            pageSettings.PaperSize = paperSize;

            if ((devMode.dmFields & DM_COPIES) == DM_COPIES) {
                FieldInfo copiesField = printerSettings.GetType().GetField("copies", BindingFlags.NonPublic | BindingFlags.Instance);
                if (copiesField != null) {
                    // Stores the short dmCopies directly, so the field must accept a boxed short.
                    copiesField.SetValue(printerSettings, devMode.dmCopies);
                }
            }


            PaperSource paperSource = null;
            if ((devMode.dmFields & DM_DEFAULTSOURCE) == DM_DEFAULTSOURCE) {
                method = printerSettings.GetType().GetMethod("Get_PaperSources",
                    BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Instance);
                if (method != null) {
                    PaperSource[] paperSources = method.Invoke(printerSettings, null) as PaperSource[];
                    if (paperSources != null) {
                        foreach (PaperSource source in paperSources) {
                            if (GetRawKind(source) == devMode.dmDefaultSource) {
                                paperSource = source;
                                break;
                            }
                        }
                    }
                }
            }
            // Builds the source through PaperSource's non-public (kind, name) constructor, using
            // the raw dmDefaultSource code and the name "unknown".
            if (paperSource == null) {
                paperSource = (PaperSource)Activator.CreateInstance(
                    typeof(System.Drawing.Printing.PaperSource),
                    BindingFlags.NonPublic | BindingFlags.Instance,
                    null, new object[] { 
                        (PaperSourceKind)devMode.dmDefaultSource,
                        "unknown" 
                    }, CultureInfo.CurrentCulture);

            }
            pageSettings.PaperSource = paperSource;


            PrinterResolution printerResolution = null;
            method = printerSettings.GetType().GetMethod("Get_PrinterResolutions",
                BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Instance);
            if (method != null) {
                PrinterResolution[] resolutions = method.Invoke(printerSettings, null) as PrinterResolution[];
                if (resolutions != null) {
                    // With both resolution bits set and a non-negative quality, the values are dpi
                    // and must match X and Y exactly: 600 and 600 picks the 600×600 entry. With
                    // only the quality bit set, the value is matched against the kind code. With
                    // neither, nothing matches.
                    if (devMode.dmPrintQuality >= 0 && ((devMode.dmFields & (DM_PRINTQUALITY | DM_YRESOLUTION)) == (DM_PRINTQUALITY | DM_YRESOLUTION))) {
                        foreach (PrinterResolution resolution in resolutions) {
                            if (resolution.X == devMode.dmPrintQuality && resolution.Y == devMode.dmYResolution) {
                                printerResolution = resolution;
                                break;
                            }
                        }
                    }
                    else if ((devMode.dmFields & DM_PRINTQUALITY) == DM_PRINTQUALITY) {
                        foreach (PrinterResolution resolution2 in resolutions) {
                            if ((int)resolution2.Kind == devMode.dmPrintQuality) {
                                printerResolution = resolution2;
                                break;
                            }
                        }
                    }
                }
            }
            // No match falls back to a Custom resolution built from the raw quality and Y values
            // through the non-public constructor.
            if (printerResolution == null) {
                printerResolution = (PrinterResolution)Activator.CreateInstance(
                    typeof(PrinterResolution), 
                    BindingFlags.NonPublic | BindingFlags.Instance,
                    null, new object[] { PrinterResolutionKind.Custom, devMode.dmPrintQuality, devMode.dmYResolution }, 
                    CultureInfo.CurrentCulture); 
            }

            pageSettings.PrinterResolution = printerResolution;

            if((devMode.dmFields & DM_COLOR) == DM_COLOR) {
                // Only 2 counts as colour; any other code sets monochrome.
                pageSettings.Color = (devMode.dmColor == 2);
            }
            if ((devMode.dmFields & DM_DUPLEX) == DM_DUPLEX) {
                FieldInfo duplexField = printerSettings.GetType().GetField("duplex", BindingFlags.NonPublic | BindingFlags.Instance);
                if (duplexField != null) {
                    duplexField.SetValue(printerSettings, (Duplex)devMode.dmDuplex);
                }
            }

            if((devMode.dmFields & DM_COLLATE) == DM_COLLATE) {
                // Only 1 counts as collated.
                printerSettings.Collate = (devMode.dmCollate == 1);
            }
            Win32.GlobalUnlock(new HandleRef(null, hdevmode));
        }
    }
}
