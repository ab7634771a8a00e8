/*
 * Declares .NET bindings for two COM diagnostic instrument controls and for a logical-link
 * collection, so managed code can create the controls, call them and receive their events. Writing
 * new on a coclass interface activates the matching Class type through COM. Every method on those
 * classes and interfaces is extern, and the runtime forwards each call to the COM object. The only
 * code with bodies is the pair of event providers. Each one holds a weak reference to the control,
 * and Init looks up the connection point for the source interface's IID. Each sink helper carries
 * the cookie for one connection, and Dispose runs Finalize, which unadvises every cookie and then
 * releases the connection point.
 */
namespace torneTec.DiagnosticInstrumentsLib4
{
    /// <summary>
    /// Source interface of the fault-code instrument's events. Its Guid is the IID that the event
    /// provider's Init asks FindConnectionPoint for.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("544A6AE4-5B8F-4E56-8224-637EF31AEB08")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDsDTCInstrumentEvents
    {
    }

    /// <summary>
    /// Events interface that a caller sees on the control. ComEventInterface names the provider
    /// that the runtime creates with the control to connect sinks to its connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(IDsDTCInstrumentEvents), typeof(IDsDTCInstrumentEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IDsDTCInstrumentEvents_Event
    {
    }

    /// <summary>
    /// Sink object for the fault-code instrument's event interface. Because ClassInterface is None,
    /// COM sees only IDsDTCInstrumentEvents on it and no generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IDsDTCInstrumentEvents_SinkHelper : IDsDTCInstrumentEvents
    {
        /// <summary>
        /// Finalize passes this value to Unadvise, so it must hold the cookie for this helper's
        /// connection. It is public so that the provider can set it and read it back. It stays 0
        /// until something assigns it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal, so only code in this assembly can create helpers.
        /// </summary>
        internal IDsDTCInstrumentEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IDsDTCInstrumentEvents_EventProvider : IDsDTCInstrumentEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The reference is weak so that the provider does not keep the control alive. Once the
        /// control is collected, Target returns null.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the registered sink helpers. It is null until Init runs, and Finalize casts every
        /// element to IDsDTCInstrumentEvents_SinkHelper.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until Init succeeds. Finalize uses null to mean there is nothing to
        /// disconnect or release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // If the control has already been collected, Target is null and the
            // FindConnectionPoint call below throws NullReferenceException.
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target;
            // GUID reads the Guid attribute on the source interface, so that attribute must match
            // the source interface the control actually exposes.
            System.Guid iid = typeof(IDsDTCInstrumentEvents).GUID;
            // This interop signature is not PreserveSig, so a failing HRESULT, such as no matching
            // connection point, arrives as a COMException. In that case the two assignments below
            // never run.
            connectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // The list is created only after the connection point has been stored, so a throw
            // above leaves both fields null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// connectionPointContainer must implement IConnectionPointContainer, otherwise the cast
        /// throws InvalidCastException here.
        /// </summary>
        public IDsDTCInstrumentEvents_EventProvider(object connectionPointContainer)
        {
            // The cast runs before the WeakReference is built, so a wrong argument type fails here
            // and never later in Init. Passing false gives a short weak reference that does not
            // track resurrection.
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }
        /// <summary>
        /// Disconnects every registered sink by its cookie and releases the connection point.
        /// Errors are swallowed because the control may already be gone. Named Finalize so that
        /// Dispose can call it; it is no destructor.
        /// </summary>
        public void Finalize()
        {
            // Locking on the instance serializes concurrent Finalize calls, so two callers cannot
            // unadvise and release at the same time.
            lock (this)
            {
                try
                {
                    // The field is null when Init never ran or threw, and then the whole call does
                    // nothing.
                    if (this.m_ConnectionPoint != null)
                    {
                        // One try encloses the loop, so an exception from any Unadvise, or from a
                        // failed cast, ends the loop and also skips the ReleaseComObject call
                        // below.
                        foreach (IDsDTCInstrumentEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // ReleaseComObject decrements the runtime wrapper's reference count. The
                        // field is not cleared afterwards, so a second Finalize passes the null
                        // check again and its calls are caught by the handler.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// Dispose is the public route to the disconnect logic, which is why the method above is
        /// public.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Tells the runtime not to run a finalizer for this object. Disconnection comes only
            // from the explicit call on the line before.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Source interface of the universal instrument's events. Its Guid is the IID that the event
    /// provider's Init asks FindConnectionPoint for.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("5B9358B5-8BAB-40F4-B525-85DF7F5E8E01")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDsUniversalDiagnosticInstrumentEvents
    {
    }

    /// <summary>
    /// Events interface that a caller sees on the control. ComEventInterface names the provider
    /// that the runtime creates with the control to connect sinks to its connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(IDsUniversalDiagnosticInstrumentEvents), typeof(IDsUniversalDiagnosticInstrumentEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IDsUniversalDiagnosticInstrumentEvents_Event
    {
    }

    /// <summary>
    /// Sink object for the universal instrument's events, with the same cookie contract as the
    /// fault-code helper. Finalize reads m_dwCookie for Unadvise.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IDsUniversalDiagnosticInstrumentEvents_SinkHelper : IDsUniversalDiagnosticInstrumentEvents
    {
        /// <summary>
        /// Must hold this helper's connection cookie before the provider disconnects it. It
        /// defaults to 0.
        /// </summary>
        public int m_dwCookie;
        internal IDsUniversalDiagnosticInstrumentEvents_SinkHelper()
        {
            // Explicitly starts the cookie at 0, which is the same value the field would have by
            // default.
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IDsUniversalDiagnosticInstrumentEvents_EventProvider : IDsUniversalDiagnosticInstrumentEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The reference is weak so that the universal control can still be collected while this
        /// provider exists. After collection, Init's cast of Target yields null.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Null until Init runs. It may only contain
        /// IDsUniversalDiagnosticInstrumentEvents_SinkHelper objects, because Finalize casts each
        /// element to that type.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A non-null value means Init found the connection point, and Finalize depends on that.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target;
            // The IID comes from the Guid attribute on IDsUniversalDiagnosticInstrumentEvents. It
            // must stay equal to the source interface named in
            // UniversalDiagnosticInstrumentClass's ComSourceInterfaces.
            System.Guid iid = typeof(IDsUniversalDiagnosticInstrumentEvents).GUID;
            // A failure here throws, which leaves both m_ConnectionPoint and the helper list null.
            connectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// The argument must implement IConnectionPointContainer, otherwise the cast on the next
        /// line throws InvalidCastException at construction.
        /// </summary>
        public IDsUniversalDiagnosticInstrumentEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }
        /// <summary>
        /// Disconnects every registered sink by its cookie and releases the connection point.
        /// Errors are swallowed because the control may already be gone. Named Finalize so that
        /// Dispose can call it; it is no destructor.
        /// </summary>
        public void Finalize()
        {
            // Serializes disconnection per provider instance, the same way as the fault-code
            // provider.
            lock (this)
            {
                try
                {
                    // With no connection point there are no cookies to revoke and no wrapper to
                    // release.
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (IDsUniversalDiagnosticInstrumentEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            // Each stored cookie is revoked in list order. An exception here
                            // abandons the remaining cookies and the release, and the handler
                            // below discards it.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // Drops this provider's wrapper reference on the connection point. The
                        // field still points at the released wrapper afterwards.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// Runs the same unadvise and release steps as Finalize, and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Coclass interface of the fault-code instrument. CoClass lets a caller write new
    /// DTCInstrument(), which activates DTCInstrumentClass through COM; the Guid is that of the
    /// default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8639ACE1-F02C-4786-BF91-DA103204BA43")]
    [System.Runtime.InteropServices.CoClass(typeof(DTCInstrumentClass))]
    public interface DTCInstrument : IDsDTCInstrument, IDsDTCInstrumentEvents_Event
    {
    }

    /// <summary>
    /// Creatable class of the fault-code instrument. FLicensed marks creation as requiring a
    /// license, and FControl marks it as a control. The ComSourceInterfaces string lists source
    /// interface names separated by null characters and ends with a double null. Here it names only
    /// IDsDTCInstrumentEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfaces("torneTec.DiagnosticInstrumentsLib4.IDsDTCInstrumentEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.Guid("28AB6CD1-77A1-4F60-8362-BEB984D99BC8")]
    public class DTCInstrumentClass : IDsDTCInstrument, DTCInstrument, IDsDTCInstrumentEvents_Event, IInstrumentContext
    {
	    /// <summary>
	    /// Hidden from type-library browsers. DispId 1102 matches IDsDTCInstrument.DisplayHelp, so
	    /// calls through the dispatch interface reach the same member. With PreserveSig, no HRESULT
	    /// is turned into an exception.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
	    [System.Runtime.InteropServices.DispId(1102)]
	    public virtual extern void DisplayHelp([System.Runtime.InteropServices.In] int HelpId, [System.Runtime.InteropServices.In] int lCallerHandle);

        /// <summary>
        /// Implements IInstrumentContext. Because of PreserveSig, the int returned is the native
        /// return value as it is, with no exception mapping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern int GetContextMenu(int xPos, int yPos);

	    /// <summary>
	    /// Also implements IInstrumentContext, with the same raw-return behaviour as
	    /// GetContextMenu.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern int GetDragAndDropMenu(int xPos, int yPos);
    }

    /// <summary>
    /// A dispatch-only interface, so every member is called through IDispatch by the DispId shown,
    /// and the DispIds must match the COM object's.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("ED7C25B3-C25F-403E-BCA4-2970179F74CC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDsCLogicalLink
    {
        /// <summary>
        /// Read-only. The value is marshalled from a BSTR into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string Name
        {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.InteropServices.DispId(1)]
	    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
	    get;
        }
        
        /// <summary>
        /// Read-write. The getter and setter share DispId 2 as the property get and put of one
        /// dispatch member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        bool Enabled
        {
	    // Getter for Enabled, marshalled as a dispatch property get on DispId 2.
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.InteropServices.DispId(2)]
	    get;
	    // Setter for Enabled. The value is passed in only.
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.InteropServices.DispId(2)]
	    [param: System.Runtime.InteropServices.In]
	    set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so any result of the call is visible only
        /// through the COM object's own behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.InteropServices.DispId(3)]
	    void Configure();

        /// <summary>
        /// Read-only count exposed by the COM object and marshalled as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        int NumberOfReadServices
        {
	    // Dispatch property get on DispId 4.
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.InteropServices.DispId(4)]
	    get;
        }
    }

    /// <summary>
    /// Dispatch collection of logical links. DefaultMember("Item") together with DispId 0 on Item
    /// makes Item the default member for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("10CE6027-0B4B-4748-857F-748AAFA0EE13")]
    [System.Reflection.DefaultMember("Item")]
    public interface IDsCLogicalLinks : System.Collections.IEnumerable
    {
        /// <summary>
        /// The index is marshalled as a VARIANT, so callers can pass any value that fits in one.
        /// The result is marshalled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDsCLogicalLink Item([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes no arguments and returns the new element as an IDsCLogicalLink interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1072)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDsCLogicalLink Add();

        /// <summary>
        /// Unlike Item, the index here is a plain int. The bool result comes straight from the COM
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073)]
        bool Remove([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Read-only element count on DispId 1071.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1071)]
        int Count
        {
        // Dispatch property get for Count.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1071)]
        get;
        }

        /// <summary>
        /// DispId -4 is the standard enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so that foreach works. The new keyword hides
        /// IEnumerable.GetEnumerator with this marshalled version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Default dispatch interface of the fault-code instrument. Its Guid equals DTCInstrument's,
    /// which makes that coclass interface stand for it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("8639ACE1-F02C-4786-BF91-DA103204BA43"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDsDTCInstrument
    {
        /// <summary>
        /// Called through IDispatch on DispId 1102, the same member DTCInstrumentClass.DisplayHelp
        /// declares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden), System.Runtime.InteropServices.DispId(1102)]
        void DisplayHelp([System.Runtime.InteropServices.In] int HelpId, [System.Runtime.InteropServices.In] int lCallerHandle);
    }

    /// <summary>
    /// Default dispatch interface of the universal instrument. It shares its Guid with
    /// UniversalDiagnosticInstrument.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("4F47497E-0609-4DC1-91E1-6267367FC0B7"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDsUniversalDiagnosticInstrument
    {
	    /// <summary>
	    /// Dispatch member 1102. UniversalDiagnosticInstrumentClass declares the matching method.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden), System.Runtime.InteropServices.DispId(1102)]
	    void DisplayHelp([System.Runtime.InteropServices.In] int HelpId, [System.Runtime.InteropServices.In] int lCallerHandle);
    }

    /// <summary>
    /// Coclass interface of the universal instrument. CoClass lets a caller write new
    /// UniversalDiagnosticInstrument(), which activates UniversalDiagnosticInstrumentClass through
    /// COM; the Guid is that of the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4F47497E-0609-4DC1-91E1-6267367FC0B7")]
    [System.Runtime.InteropServices.CoClass(typeof(UniversalDiagnosticInstrumentClass))]
    public interface UniversalDiagnosticInstrument : IDsUniversalDiagnosticInstrument, IDsUniversalDiagnosticInstrumentEvents_Event
    {
    }

    /// <summary>
    /// Creatable, licensed control class of the universal instrument. Its single source interface
    /// is IDsUniversalDiagnosticInstrumentEvents, named in the null-separated,
    /// double-null-terminated ComSourceInterfaces string.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("torneTec.DiagnosticInstrumentsLib4.IDsUniversalDiagnosticInstrumentEvents\0\0")]
    [System.Runtime.InteropServices.Guid("3DB6D605-F990-4586-AF51-F85F8DF593AB")]
    public class UniversalDiagnosticInstrumentClass : IDsUniversalDiagnosticInstrument, UniversalDiagnosticInstrument, IDsUniversalDiagnosticInstrumentEvents_Event, IInstrumentContext
    {
	    /// <summary>
	    /// Same DispId as IDsUniversalDiagnosticInstrument.DisplayHelp, so late-bound and
	    /// early-bound calls reach one member.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
	    [System.Runtime.InteropServices.DispId(1102)]
	    public virtual extern void DisplayHelp([System.Runtime.InteropServices.In] int HelpId, [System.Runtime.InteropServices.In] int lCallerHandle);

	    /// <summary>
	    /// Satisfies IInstrumentContext. The int returned is the raw native return value.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern int GetContextMenu(int xPos, int yPos);

	    /// <summary>
	    /// Satisfies IInstrumentContext, with the same raw-return behaviour as GetContextMenu.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern int GetDragAndDropMenu(int xPos, int yPos);
    }

    /// <summary>
    /// This interface derives from IUnknown, not IDispatch, so calls go through the vtable by
    /// declaration order. Reordering or inserting members would call the wrong native slot. Both
    /// instrument classes implement it, and a cast to it performs a QueryInterface on the control.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("CB7307FC-C7EE-4716-A0F1-179F08A42778")]
    public interface IInstrumentContext
    {
	    /// <summary>
	    /// First vtable slot after IUnknown's three methods. The coordinates are passed by value
	    /// and the int result is returned unchanged.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    int GetContextMenu(int xPos, int yPos);

	    /// <summary>
	    /// Second slot after IUnknown's methods. It must stay after GetContextMenu.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    int GetDragAndDropMenu(int xPos, int yPos);
    }
}
