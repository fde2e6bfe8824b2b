namespace GetText
{
    /// <summary>
    /// A singular/plural message pair marked for translation by L._m and looked up when it is
    /// used with L._p.
    /// </summary>
    public class MP
    {
        public string singular { get; private set; }
        public string plural { get; private set; }

        public MP( string singular, string plural )
        {
            this.singular = singular;
            this.plural = plural;
        }
    }
}
