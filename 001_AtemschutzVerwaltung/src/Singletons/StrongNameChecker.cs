/*
 * Checks at run time that the running assembly has a valid strong-name signature, and can also
 * compare key bytes from a given string with bytes taken from the assembly. VerifyStrongName
 * chooses one of two paths. One is ComStrongNameVerifier, which goes through the CLR hosting COM
 * objects. The other is VerifyStrongNameManaged, which calls the flat mscoree export and falls
 * back to Mono's verifier when mscoree.dll cannot be loaded. Both paths compare the key bytes,
 * fetch the file location, treat a missing location as verified, otherwise ask the platform
 * verifier, and turn any inner failure into one exception with a combined message. Most methods
 * report a failure and its locals through ExceptionReporter and then rethrow it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Singletons
{
    internal sealed class StrongNameChecker
    {
        /// <summary>
        /// Both bools are marshalled as one byte. The call counts as a success only when the return
        /// value and wasVerified are both true (see the check in VerifyStrongNameManaged). A
        /// DllNotFoundException from this call is what sends VerifySignatureManaged to the Mono
        /// fallback.
        /// </summary>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        internal static extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

        /// <summary>
        /// Returns true when SingletonHolder1134 gives a non-null result for the name
        /// "Mono.Runtime". Any exception is reported and then rethrown, so the caller's catch
        /// reports it as well.
        /// </summary>
        private static bool IsMonoRuntime()
        {
            try
            {
                return !(SingletonHolder1134.Invoke("Mono.Runtime") == null);
            }
            catch (Exception e)
            {
                ExceptionReporter.ReportException(e);
                throw;
            }
        }
        internal static void VerifyStrongName()
        {
            // Declared outside the try so the catch block can pass the key string to the report.
            string e = default;
            try
            {
                // The same constant key string is passed to whichever path runs below.
                e = "xU/Y2Gx1OCo=";
                // The COM path runs only when SingletonHolder0422's result for
                // SingletonHolder0352's value is at least 4 and the runtime is not Mono. Every
                // other case falls through to the managed path.
                if (SingletonHolder0422.Call(SingletonHolder0352.Invoke()) >= 4)
                {
                    if (!IsMonoRuntime())
                    {
                        StrongNameChecker.ComStrongNameVerifier.VerifyStrongName(e);
                        // The return makes exactly one of the two verifications run.
                        return;
                    }
                }
                VerifyStrongNameManaged(e);
            }
            catch (Exception e3)
            {
                ExceptionReporter.Report(e3, e);
                // A bare throw keeps the original exception and its stack trace after the report.
                throw;
            }
        }
        /// <summary>
        /// Verifies the file's signature through mscoree where it exists, else (Mono) through Mono's own verifier.
        /// </summary>
        private static bool VerifySignatureManaged(string location, ref bool wasVerified)
        {
            // The check is forced (the true argument). That means an unsigned or altered file does
            // not pass just because a skip setting applies to it.
            try
            {
                return StrongNameSignatureVerificationEx(location, true, ref wasVerified);
            }
            catch (DllNotFoundException)
            {
                // A missing mscoree.dll is read as "not on the .NET Framework". Passing true to
                // Type.GetType makes a missing Mono.Security assembly throw, rather than return
                // null.
                Type verifier = Type.GetType("Mono.Security.StrongName, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
                // The Mono verifier is created with the running assembly's own public key, so
                // Verify checks the file against that key.
                object strongName = Activator.CreateInstance(verifier, new object[] { System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKey() });
                // The same value goes into wasVerified and the return value, so the two-part check
                // in VerifyStrongNameManaged passes or fails as a whole on Mono.
                wasVerified = (bool)verifier.GetMethod("Verify", new Type[] { typeof(string) }).Invoke(strongName, new object[] { location });
                return wasVerified;
            }
        }

        /// <summary>
        /// If publicKey is null or empty, the key comparison is skipped and only the signature is
        /// checked.
        /// </summary>
        internal static void VerifyStrongNameManaged(string publicKey)
        {
            // Every local is declared before the outer try so the outer catch can put its last
            // value into the state array.
            Exception error = default;
            bool verified = default;
            byte[] expectedKey = default, actualKey = default;
            int index = default;
            bool wasVerified = default;
            string location = default;
            bool apiResult = default;
            Exception caught = default;
            string message = default;
            try
            {
                error = null;
                verified = false;
                try
                {
                    if (publicKey != null)
                    {
                        if (StringLength.Call(publicKey) > 0)
                        {
                            // If SingletonHolder050 returns null, the key comparison is skipped
                            // without any error.
                            expectedKey = SingletonHolder050.Invoke(publicKey);
                            if (expectedKey != null)
                            {
                                actualKey = SingletonHolder033.Call(SharedHolder026.Call(SingletonHolder044.Invoke()));
                                // Only expectedKey.Length bytes are compared. For example, with 4
                                // expected bytes and a longer actual array, only the first 4
                                // positions have to match.
                                for (index = 0; index < expectedKey.Length; index++)
                                {
                                    if (expectedKey[index] != actualKey[index])
                                    {
                                        // This exception is caught just below. It becomes error
                                        // and its text ends up in the final failure message.
                                        throw ExceptionFactory.Invoke("Public key mistmatch");
                                    }
                                }
                            }
                        }
                    }
                    // Reset before the call because the value is passed by ref and read
                    // afterwards.
                    wasVerified = false;
                    location = SingletonHolder1244.Call(SingletonHolder044.Invoke());
                    // A null or empty location counts as verified, and no signature API is called.
                    if (location == null || StringLength.Call(location) == 0)
                    {
                        verified = true;
                    }
                    else
                    {
                        apiResult = VerifySignatureManaged(location, ref wasVerified);
                        // Both results must be true. For example, if the API returns true but
                        // wasVerified is false, verified is false and the exception shows both
                        // values.
                        verified = !wasVerified ? false : apiResult;
                        if (!verified)
                        {
                            throw ExceptionFactory.Invoke(StringFormatter.Invoke("Verification via API failed. Verified = {0}, Return={1}, Location={2}", (object)wasVerified, (object)apiResult, location));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure above, including a key mismatch, is kept so its text can be
                    // added to the message. verified stays false in that case.
                    caught = ex;
                    error = caught;
                }
                // This is the single point where the method fails: one exception is built from the
                // fixed text, the part from SingletonHolder1182 and the inner error if there is
                // one.
                if (!verified)
                {
                    message = TextFormatter.Invoke("Strong name validation for the assembly '", SingletonHolder1182.Call(SharedHolder026.Call(SingletonHolder044.Invoke())), "'  failed. Assembly not strong-named or is tampered. ");
                    if (error != null)
                    {
                        message = SingletonHolder0603.Invoke(message, Purlin.Call(error));
                    }
                    // This exception also passes through the outer catch, so it is reported before
                    // it leaves the method.
                    throw ExceptionFactory.Invoke(message);
                }
            }
            catch (Exception outer)
            {
                // The 11 slots have a fixed order, because ReportState receives the locals only by
                // position.
                object[] state = new object[11];
                state[0] = publicKey;
                state[1] = error;
                state[2] = verified;
                state[3] = expectedKey;
                state[4] = actualKey;
                state[5] = index;
                state[6] = wasVerified;
                state[7] = location;
                state[8] = apiResult;
                state[9] = caught;
                state[10] = message;
                ExceptionReporter.ReportState(outer, state);
                throw;
            }
        }
        /// <summary>
        /// Makes the same checks as VerifyStrongNameManaged, but reaches the signature check
        /// through COM interfaces obtained from CLRCreateInstance instead of the flat export.
        /// </summary>
        private sealed class ComStrongNameVerifier
        {
            /// <summary>
            /// Returns an HRESULT. The created object's pointer comes back through the ref
            /// parameter.
            /// </summary>
            [DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
            private static extern int ClrCreateInstance(ref Guid clsid, ref Guid riid, ref IntPtr instance);
            /// <summary>
            /// These fields are not readonly because they are passed by ref, and C# does not allow
            /// a readonly static field to be passed by ref outside the static constructor. Each Iid
            /// field equals the GuidAttribute of the interface its result is cast to: IRuntimeInfo,
            /// IRuntimeHost and IStrongNameVerifier.
            /// </summary>
            private static Guid ClsidStrongName = new Guid(0xB79B0ACD, 0xF5CD, 0x409B, 0xB5, 0xA5, 0xA1, 0x62, 0x44, 0x61, 0x0B, 0x92);
            private static Guid IidStrongNameVerifier = new Guid(0x9FD93CCF, 0x3280, 0x4391, 0xB3, 0xA9, 0x96, 0xE1, 0xCD, 0xE7, 0x7C, 0x8D);
            private static Guid ClsidMetaHost = new Guid(0x9280188D, 0x0E8E, 0x4867, 0xB3, 0x0C, 0x7F, 0xA8, 0x38, 0x84, 0xE8, 0xDE);
            private static Guid IidRuntimeInfo = new Guid(0xD332DB9E, 0xB9B3, 0x4125, 0x82, 0x07, 0xA1, 0x48, 0x84, 0xF5, 0x32, 0x16);
            private static Guid IidRuntimeHost = new Guid(0xBD39D1D2, 0xBA2F, 0x486A, 0x89, 0xB0, 0xB4, 0xB0, 0xCB, 0x46, 0x68, 0x91);
            /// <summary>
            /// Follows the same steps as VerifyStrongNameManaged. The differences are that
            /// VerifySignature gives a single bool and that locals are reported through
            /// ReportLocals.
            /// </summary>
            internal static void VerifyStrongName(string publicKey)
            {
                bool verified = default;
                Exception error = default;
                byte[] expectedKey = default, actualKey = default;
                int index = default;
                string location = default;
                Exception caught = default;
                string message = default;
                try
                {
                    verified = false;
                    error = null;
                    try
                    {
                        if (publicKey != null)
                        {
                            if (StringLength.Call(publicKey) > 0)
                            {
                                expectedKey = SingletonHolder050.Invoke(publicKey);
                                if (expectedKey != null)
                                {
                                    // Only the first expectedKey.Length bytes of the assembly's
                                    // bytes are compared, the same as on the managed path.
                                    actualKey = SingletonHolder033.Call(SharedHolder026.Call(SingletonHolder044.Invoke()));
                                    for (index = 0; index < expectedKey.Length; index++)
                                    {
                                        if (expectedKey[index] != actualKey[index])
                                        {
                                            throw ExceptionFactory.Invoke("Public Key mistmatch");
                                        }
                                    }
                                }
                            }
                        }
                        location = SingletonHolder1244.Call(SingletonHolder044.Invoke());
                        // A null or empty location counts as verified without any COM call.
                        if (location == null || StringLength.Call(location) == 0)
                        {
                            verified = true;
                        }
                        else
                        {
                            // VerifySignature returns false, rather than throwing, when any step
                            // of the interface chain cannot be obtained. That case produces the
                            // "Verification via API failed." error.
                            verified = VerifySignature(location);
                            if (!verified)
                            {
                                throw ExceptionFactory.Invoke("Verification via API failed.");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failure is kept so its text is added to the message below, just as
                        // on the managed path.
                        caught = ex;
                        error = caught;
                    }
                    if (!verified)
                    {
                        message = TextFormatter.Invoke("Strong name validation for the assembly '", SingletonHolder1182.Call(SharedHolder026.Call(SingletonHolder044.Invoke())), "'  failed. Assembly not strong-named or is tampered. ");
                        if (error != null)
                        {
                            message = SingletonHolder0603.Invoke(message, Purlin.Call(error));
                        }
                        // This exception also goes through the outer catch below and is reported
                        // there.
                        throw ExceptionFactory.Invoke(message);
                    }
                }
                catch (Exception outer)
                {
                    ExceptionReporter.ReportLocals(outer, publicKey, (object)verified, error, expectedKey, actualKey, (object)index, location, caught, message);
                    throw;
                }
            }
            /// <summary>
            /// Walks a chain of three objects. The object from CLRCreateInstance, used as
            /// IRuntimeInfo, gives an IRuntimeHost for a version string. That host's GetInterface
            /// gives an IStrongNameVerifier, whose VerifySignatureEx checks the file. A step is
            /// taken only if the one before it succeeded.
            /// </summary>
            private static bool VerifySignature(string location)
            {
                StrongNameChecker.ComStrongNameVerifier.IRuntimeInfo metaHost = default;
                StrongNameChecker.ComStrongNameVerifier.IRuntimeHost runtimeInfo = default;
                StrongNameChecker.ComStrongNameVerifier.IStrongNameVerifier strongName = default;
                IntPtr pointer = default;
                int hresult = default;
                string version = default;
                byte wasVerified = default;
                bool result = default;
                try
                {
                    metaHost = null;
                    runtimeInfo = null;
                    strongName = null;
                    try
                    {
                        // The pointer is cleared before each call so a value left from an earlier
                        // step is never read as a new result.
                        pointer = IntPtr.Zero;
                        hresult = ClrCreateInstance(ref ClsidMetaHost, ref IidRuntimeInfo, ref pointer);
                        // Continues only when the HRESULT is 0 and the SingletonHolder0024 check
                        // of the pointer against IntPtr.Zero passes. The same test guards every
                        // later step.
                        if (hresult == 0 && SingletonHolder0024.Invoke(pointer, IntPtr.Zero))
                        {
                            metaHost = SingletonHolder052.Invoke(pointer) as StrongNameChecker.ComStrongNameVerifier.IRuntimeInfo;
                            SingletonHolder138.Invoke(pointer);
                            version = StringMarshaller.Call(SingletonHolder0352.Invoke());
                            // The version argument is "v" followed by the text SingletonHolder61
                            // returns for version, 0 and SingletonHolder88's result for '.'.
                            version = SingletonHolder0603.Invoke("v", SingletonHolder61.Call(version, 0, SingletonHolder88.Call(version, '.')));
                            pointer = IntPtr.Zero;
                            // GetRuntimeInterface returns its pointer through an out parameter,
                            // unlike the other two calls, which use ref.
                            hresult = metaHost.GetRuntimeInterface(version, ref IidRuntimeHost, out pointer);
                            if (hresult == 0)
                            {
                                if (SingletonHolder0024.Invoke(pointer, IntPtr.Zero))
                                {
                                    runtimeInfo = SingletonHolder052.Invoke(pointer) as StrongNameChecker.ComStrongNameVerifier.IRuntimeHost;
                                    SingletonHolder138.Invoke(pointer);
                                    pointer = IntPtr.Zero;
                                    hresult = runtimeInfo.GetInterface(ref ClsidStrongName, ref IidStrongNameVerifier, ref pointer);
                                    if (hresult == 0 && SingletonHolder0024.Invoke(pointer, IntPtr.Zero))
                                    {
                                        strongName = SingletonHolder052.Invoke(pointer) as StrongNameChecker.ComStrongNameVerifier.IStrongNameVerifier;
                                        SingletonHolder138.Invoke(pointer);
                                        wasVerified = 0;
                                        // wasVerified is cleared first so that only the verifier
                                        // can set it. The argument 1 forces the check.
                                        hresult = strongName.VerifySignatureEx(location, 1, ref wasVerified);
                                        // Both conditions are needed. For example, an HRESULT of 0
                                        // with wasVerified still 0 gives false.
                                        result = hresult == 0 && wasVerified != 0;
                                        // Returning from inside the try still runs the finally, so
                                        // every wrapper is passed to SingletonHolder19 before the
                                        // caller receives the result.
                                        return result;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Objects are handed to SingletonHolder19 in the reverse order of how they
                        // were obtained. Each local is set to null, so when an exception occurs,
                        // the report in the outer catch (which runs after this finally) shows null
                        // for the ones already handled.
                        if (strongName != null)
                        {
                            SingletonHolder19.Invoke(strongName);
                            strongName = null;
                        }
                        if (runtimeInfo != null)
                        {
                            SingletonHolder19.Invoke(runtimeInfo);
                            runtimeInfo = null;
                        }
                        if (metaHost != null)
                        {
                            SingletonHolder19.Invoke(metaHost);
                            metaHost = null;
                        }
                    }
                    // Reached when any HRESULT or pointer check fails, so a chain that cannot be
                    // built gives false instead of an exception.
                    return false;
                }
                catch (Exception outer)
                {
                    // Exceptions from the COM calls are reported with the last pointer, HRESULT
                    // and version before being rethrown.
                    ExceptionReporter.ReportLocals(outer, location, metaHost, runtimeInfo, strongName, (object)pointer, (object)hresult, version, (object)wasVerified, (object)result);
                    throw;
                }
            }
            /// <summary>
            /// For an IUnknown-based ComImport interface, the declaration order decides which
            /// native slot each method calls. The Reserved placeholders keep GetInterface in the
            /// seventh slot. Adding, removing or reordering any member would make calls land on a
            /// different native method. PreserveSig returns each HRESULT as an int instead of
            /// throwing, which is why the callers compare the result with 0.
            /// </summary>
            [GuidAttribute("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
            [ComImport]
            private interface IRuntimeHost
            {
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved00();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved01();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved02();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved03();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved04();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved05();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int GetInterface(ref Guid clsid, ref Guid riid, ref IntPtr instance);
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved07();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved08();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved09();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved10();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved11();
            }
            /// <summary>
            /// GetRuntimeInterface sits in the first slot and is the only member called. The
            /// members after it only hold their positions.
            /// </summary>
            [GuidAttribute("D332DB9E-B9B3-4125-8207-A14884F53216")]
            [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
            [ComImport]
            private interface IRuntimeInfo
            {
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int GetRuntimeInterface(string version, ref Guid riid, out IntPtr runtime);
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int GetVersionString(string filePath, StringBuilder buffer, ref uint length);
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved02();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved03();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved04();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved05();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved06();
            }
            /// <summary>
            /// Twenty placeholders put VerifySignatureEx in the twenty-first slot. Its flags are
            /// passed as single bytes, and any nonzero value counts as true.
            /// </summary>
            [GuidAttribute("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
            [ComImport]
            private interface IStrongNameVerifier
            {
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved00();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved01();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved02();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved03();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved04();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved05();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved06();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved07();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved08();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved09();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved10();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved11();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved12();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved13();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved14();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved15();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved16();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved17();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved18();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved19();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int VerifySignatureEx(string filePath, byte forceVerification, ref byte wasVerified);
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved21();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved22();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved23();
                [MethodImplAttribute(MethodImplOptions.PreserveSig)]
                int Reserved24();
            }
        }
    }
}
