/*
 * Runs both instrument types through their help and menu calls, then works a link collection:
 * three links are added, looked up by position and by name, changed, listed and removed. Use gets
 * DisplayHelp as a delegate and the same object again as IInstrumentContext, so the two help calls
 * go through the instrument's own interface and the menu calls go through the context interface.
 */
namespace torneTec.DiagnosticInstrumentsLib4.Example
{
    /// <summary>
    /// The library's caller: it uses the instruments and logical links through the interop's own types, and
    /// of the stand-in only its constructors, as a program would that got the objects from the controls.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            System.Console.WriteLine("The instruments are licensed ActiveX controls, created through COM; neither COM nor the controls are here.");
            System.Console.WriteLine("This begins behind that, with the stand-in in stubs/.");

            DTCInstrument faultCodes = new StandIn.DTCInstrumentStandIn();
            // The cast works only because the object's class also implements IInstrumentContext;
            // on an object that didn't, it would throw InvalidCastException.
            Use(faultCodes.DisplayHelp, (IInstrumentContext)faultCodes);
            UniversalDiagnosticInstrument universal = new StandIn.UniversalDiagnosticInstrumentStandIn();
            Use(universal.DisplayHelp, (IInstrumentContext)universal);

            IDsCLogicalLinks links = new StandIn.LogicalLinks();
            for (int i = 0; i < 3; i++)
            {
                System.Console.WriteLine("added " + links.Add().Name);
            }
            IDsCLogicalLink first = links.Item(0);
            // Names count from 1, so the third Add made LogicalLink3, while Item(0) is
            // LogicalLink1.
            IDsCLogicalLink third = links.Item("LogicalLink3");
            System.Console.WriteLine("link 0 is " + first.Name + "; LogicalLink3 is " + third.Name);
            first.Enabled = false;
            third.Configure();
            // Each Configure adds one read service, so LogicalLink3 now reports 2.
            third.Configure();
            foreach (IDsCLogicalLink link in links)
            {
                System.Console.WriteLine(link.Name + ": Enabled " + link.Enabled + ", read services " + link.NumberOfReadServices);
            }
            System.Console.WriteLine("Count " + links.Count);
            // Position 1 holds LogicalLink2, so this prints True and Count 2.
            System.Console.WriteLine("Remove(1): " + links.Remove(1) + ", Count " + links.Count);
            // Past the end, so Remove returns false instead of throwing.
            System.Console.WriteLine("Remove(5): " + links.Remove(5));
            // Item returns null for a name no link has, and this line shows that case.
            System.Console.WriteLine(links.Item("LogicalLink9") == null ? "no link is named LogicalLink9" : "LogicalLink9 is there");
        }

        private static void Use(System.Action<int, int> displayHelp, IInstrumentContext context)
        {
            // The menu calls below return 0, the value for a menu closed with no command chosen.
            displayHelp(1, 0);
            displayHelp(42, 0);
            foreach (int[] at in new[] { new[] { 10, 20 }, new[] { 300, 150 } })
            {
                System.Console.WriteLine("  context menu returned " + context.GetContextMenu(at[0], at[1]));
                System.Console.WriteLine("  drag-and-drop menu returned " + context.GetDragAndDropMenu(at[0], at[1]));
            }
        }
    }
}
