/*
 * Checks, by reflection over the interop types, that each instrument control and the link
 * collection keep the COM wiring callers depend on. For each control, the events test follows the
 * event interface it implements to its source interface and event provider. It then builds the
 * provider over a recording container and calls its private Init to see which events IID the
 * provider asks for. The other tests compare coclass, GUID, source-interface and DispId attributes
 * with fixed values.
 */
namespace torneTec.DiagnosticInstrumentsLib4.Tests
{
    public class InteropTests
    {
        /// <summary>
        /// Stands in for the control as the event provider sees it, recording which IID it is
        /// asked for, since that IID decides which events reach the sinks.
        /// </summary>
        private sealed class RecordingConnectionPointContainer : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        {
            /// <summary>
            /// Stays null until FindConnectionPoint is called, so the assertion tells "never asked"
            /// apart from "asked for the wrong IID".
            /// </summary>
            public System.Guid? Asked;

            public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
            {
                // Only FindConnectionPoint records an IID; a provider that enumerated connection
                // points instead would fail here.
                throw new System.NotSupportedException();
            }

            public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
            {
                this.Asked = riid;
                // No connection point is handed back, because the test needs only the IID that was
                // asked for.
                ppCP = null;
            }
        }

        [Xunit.Theory]
        [Xunit.InlineData(typeof(DTCInstrumentClass), typeof(IDsDTCInstrumentEvents_Event), typeof(IDsDTCInstrumentEvents))]
        [Xunit.InlineData(typeof(UniversalDiagnosticInstrumentClass), typeof(IDsUniversalDiagnosticInstrumentEvents_Event), typeof(IDsUniversalDiagnosticInstrumentEvents))]
        public void EventProviderConnectsToTheControlsEventsInterface(System.Type control, System.Type eventInterface, System.Type eventsInterface)
        {
            Xunit.Assert.Contains(eventInterface, control.GetInterfaces());
            System.Runtime.InteropServices.ComEventInterfaceAttribute joined = (System.Runtime.InteropServices.ComEventInterfaceAttribute)System.Attribute.GetCustomAttribute(eventInterface, typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute));
            Xunit.Assert.Equal(eventsInterface, joined.SourceInterface);

            RecordingConnectionPointContainer container = new RecordingConnectionPointContainer();
            // The container is the provider's one constructor argument, standing where the control
            // object would be.
            object provider = System.Activator.CreateInstance(joined.EventProvider, container);
            // Init is a non-public instance method. If it were absent, GetMethod would return null
            // and this line would throw.
            joined.EventProvider.GetMethod("Init", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(provider, null);
            Xunit.Assert.Equal(eventsInterface.GUID, container.Asked);

            // Activator wraps exceptions thrown inside the constructor in
            // TargetInvocationException. The inner InvalidCastException shows that the provider
            // requires an IConnectionPointContainer.
            System.Reflection.TargetInvocationException thrown = Xunit.Assert.Throws<System.Reflection.TargetInvocationException>(() => System.Activator.CreateInstance(joined.EventProvider, new object()));
            Xunit.Assert.IsType<System.InvalidCastException>(thrown.InnerException);
        }

        [Xunit.Theory]
        [Xunit.InlineData(typeof(DTCInstrument), typeof(DTCInstrumentClass), typeof(IDsDTCInstrument), typeof(IDsDTCInstrumentEvents))]
        [Xunit.InlineData(typeof(UniversalDiagnosticInstrument), typeof(UniversalDiagnosticInstrumentClass), typeof(IDsUniversalDiagnosticInstrument), typeof(IDsUniversalDiagnosticInstrumentEvents))]
        public void InstrumentKeepsItsDispatchContract(System.Type coclass, System.Type control, System.Type defaultInterface, System.Type eventsInterface)
        {
            Xunit.Assert.Equal(control, ((System.Runtime.InteropServices.CoClassAttribute)System.Attribute.GetCustomAttribute(coclass, typeof(System.Runtime.InteropServices.CoClassAttribute))).CoClass);
            // The coclass interface carries the GUID of the control's default interface.
            Xunit.Assert.Equal(defaultInterface.GUID, coclass.GUID);
            Xunit.Assert.Equal(1102, DispId(defaultInterface.GetMethod("DisplayHelp")));
            // The DispId must match on the class as well as on the interface, or late-bound calls
            // through either would reach another member.
            Xunit.Assert.Equal(1102, DispId(control.GetMethod("DisplayHelp")));

            string sources = ((System.Runtime.InteropServices.ComSourceInterfacesAttribute)System.Attribute.GetCustomAttribute(control, typeof(System.Runtime.InteropServices.ComSourceInterfacesAttribute))).Value;
            // Value lists the source interfaces as type names separated by NUL characters. For
            // "A\0B" the split yields "A", the default events interface, which is then resolved in
            // the interop assembly.
            Xunit.Assert.Equal(eventsInterface, control.Assembly.GetType(sources.Split('\0')[0]));
        }

        [Xunit.Fact]
        public void LogicalLinksKeepTheirDispatchContract()
        {
            // DefaultMember makes Item the member that default-member access, such as links(0) in
            // a late-bound caller, resolves to.
            Xunit.Assert.Equal("Item", ((System.Reflection.DefaultMemberAttribute)System.Attribute.GetCustomAttribute(typeof(IDsCLogicalLinks), typeof(System.Reflection.DefaultMemberAttribute))).MemberName);
            Xunit.Assert.Equal(0, DispId(typeof(IDsCLogicalLinks).GetMethod("Item")));
            // -4 is DISPID_NEWENUM, the DispId through which COM clients ask for an enumerator for
            // For Each.
            Xunit.Assert.Equal(-4, DispId(typeof(IDsCLogicalLinks).GetMethod("GetEnumerator")));

            System.Reflection.PropertyInfo enabled = typeof(IDsCLogicalLink).GetProperty("Enabled");
            Xunit.Assert.Equal(2, DispId(enabled.GetMethod));
            // The getter and the setter of a COM property share one DispId.
            Xunit.Assert.Equal(2, DispId(enabled.SetMethod));
        }

        private static int DispId(System.Reflection.MemberInfo member)
        {
            // If the member has no DispIdAttribute, the cast yields null and reading Value throws,
            // which fails the calling test.
            return ((System.Runtime.InteropServices.DispIdAttribute)System.Attribute.GetCustomAttribute(member, typeof(System.Runtime.InteropServices.DispIdAttribute))).Value;
        }
    }
}
