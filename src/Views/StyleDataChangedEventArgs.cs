namespace BelbeVex.Views
{
    /// <summary>
    /// Carries the changed DBStyle to handlers; it has no EventArgs base class.
    /// </summary>
    public class StyleDataChangedEventArgs
    {
        DOL.Database.DBStyle m_style;

        public DOL.Database.DBStyle Style
        {
            get { return m_style; }
            // Private, so only the constructor assigns it.
            private set { m_style = value; }
        }

        public StyleDataChangedEventArgs(DOL.Database.DBStyle style)
        {
            this.Style = style;
        }
    }
}
