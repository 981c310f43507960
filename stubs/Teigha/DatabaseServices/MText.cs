// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
namespace Teigha.DatabaseServices
{
    public partial class MText : Entity
    {
        private double m_textHeight;
        private ObjectId m_textStyleId;
        private string m_contents = string.Empty;

        /// <summary>
        /// A new text of the host; the stand-in keeps its settings. Measuring the laid-out text is
        /// the host's text engine, which is not here: the actual extents stay 0.
        /// </summary>
        public MText()
        {
        }

        public void SetDatabaseDefaults()
        {
        }

        public double TextHeight
        {
            get { return m_textHeight; }
            set { m_textHeight = value; }
        }

        public ObjectId TextStyleId
        {
            get { return m_textStyleId; }
            set { m_textStyleId = value; }
        }

        public string Contents
        {
            get { return m_contents; }
            set { m_contents = value; }
        }

        public double ActualWidth
        {
            get { return 0.0; }
        }

        public double ActualHeight
        {
            get { return 0.0; }
        }

        protected internal MText(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
