// Stand-in of torneTec's DiagnosticInstrumentsLib4 ActiveX controls, which are licensed, created through
// COM and not to be had here. It is not the controls: plain managed objects implement the interop's
// interfaces so that the library's callers can run. The help and the menus are the controls' own UI, which
// is not rebuilt: they only write what they were asked. Nothing here creates a control or passes its licence.
namespace torneTec.DiagnosticInstrumentsLib4.StandIn
{
    /// <summary>
    /// What both instruments share: the help and the two menus, written to standard output because the
    /// controls' own windows are not rebuilt.
    /// </summary>
    public abstract class Instrument : IInstrumentContext
    {
        private readonly string m_name;

        protected Instrument(string name)
        {
            this.m_name = name;
        }

        public void DisplayHelp(int HelpId, int lCallerHandle)
        {
            System.Console.WriteLine(this.m_name + ": help " + HelpId + " for window " + lCallerHandle);
        }

        public int GetContextMenu(int xPos, int yPos)
        {
            return this.ShowMenu("context menu", xPos, yPos);
        }

        public int GetDragAndDropMenu(int xPos, int yPos)
        {
            return this.ShowMenu("drag-and-drop menu", xPos, yPos);
        }

        /// <summary>
        /// Returns 0, the result of a menu closed with no command chosen, since no one can choose one here.
        /// </summary>
        private int ShowMenu(string menu, int xPos, int yPos)
        {
            System.Console.WriteLine(this.m_name + ": " + menu + " at (" + xPos + ", " + yPos + ")");
            return 0;
        }
    }

    public sealed class DTCInstrumentStandIn : Instrument, DTCInstrument
    {
        public DTCInstrumentStandIn() : base("fault-code instrument")
        {
        }
    }

    public sealed class UniversalDiagnosticInstrumentStandIn : Instrument, UniversalDiagnosticInstrument
    {
        public UniversalDiagnosticInstrumentStandIn() : base("universal instrument")
        {
        }
    }

    /// <summary>
    /// Links in the order made. Names count on from the last one made, so a removed link's name is not
    /// given again.
    /// </summary>
    public sealed class LogicalLinks : IDsCLogicalLinks
    {
        private readonly System.Collections.Generic.List<IDsCLogicalLink> m_links = new System.Collections.Generic.List<IDsCLogicalLink>();
        private int m_made;

        /// <summary>
        /// Index is a VARIANT: a string is a link's Name, anything else a 0-based number.
        /// </summary>
        public IDsCLogicalLink Item(object Index)
        {
            string name = Index as string;
            if (name != null)
            {
                return this.m_links.Find(link => link.Name == name);
            }
            int number = System.Convert.ToInt32(Index);
            return number >= 0 && number < this.m_links.Count ? this.m_links[number] : null;
        }

        public IDsCLogicalLink Add()
        {
            IDsCLogicalLink link = new LogicalLink("LogicalLink" + ++this.m_made);
            this.m_links.Add(link);
            return link;
        }

        public bool Remove(int Index)
        {
            if (Index < 0 || Index >= this.m_links.Count)
            {
                return false;
            }
            this.m_links.RemoveAt(Index);
            return true;
        }

        public int Count
        {
            get { return this.m_links.Count; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.m_links.GetEnumerator();
        }
    }

    public sealed class LogicalLink : IDsCLogicalLink
    {
        private readonly string m_name;
        private int m_readServices;

        internal LogicalLink(string name)
        {
            this.m_name = name;
            this.Enabled = true;
        }

        public string Name
        {
            get { return this.m_name; }
        }

        public bool Enabled { get; set; }

        /// <summary>
        /// Stands for the control's configuration dialog, in which the user adds one read service.
        /// </summary>
        public void Configure()
        {
            this.m_readServices++;
        }

        public int NumberOfReadServices
        {
            get { return this.m_readServices; }
        }
    }
}
