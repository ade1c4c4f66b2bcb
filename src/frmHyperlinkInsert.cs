namespace StudyProf_3._0
{
    /// <summary>
    /// Asks for the text and the address of a hyperlink and its type (web, mail or local file; one
    /// at a time). The caller adds the matching prefix to the address after OK.
    /// </summary>
    public partial class frmHyperlinkInsert : DevComponents.DotNetBar.Office2007Form
    {
        public frmHyperlinkInsert()
        {
            InitializeComponent();
        }
    }
}
