namespace WinSys.My
{
    /// <summary>
    /// Visual Basic's My.Forms: the default instance of each form of the program.
    /// </summary>
    public static class MyProject
    {
        public static readonly MyForms Forms = new MyForms();

        public sealed class MyForms
        {
            private global::WinSys.WinSys m_WinSys;

            /// <summary>The default instance of the main form, created on first use and again only after it was disposed.</summary>
            public global::WinSys.WinSys WinSys
            {
                get
                {
                    if (m_WinSys == null || m_WinSys.IsDisposed) m_WinSys = new global::WinSys.WinSys();
                    return m_WinSys;
                }
            }
        }
    }
}
