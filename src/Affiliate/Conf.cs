namespace RalraRex.Affiliate
{
    /// <summary>
    /// The affiliate file, read once per run.
    /// </summary>
    public static class Conf
    {
        private static bool _loaded;
        private static AffiliateConfig _affiliateConfig;

        public static AffiliateConfig affiliateConfig
        {
            get
            {
                if( !_loaded )
                {
                    _affiliateConfig = AffiliateConfig.loadConfig();
                    _loaded = true;
                }
                return _affiliateConfig;
            }
        }

        public static bool HasAffiliateConfig
        {
            get { return affiliateConfig != null; }
        }
    }
}
