namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Options for the position of an adaptive-sized banner ad.
    /// </summary>
    public enum AdPosition
    {
        /**
         * Ad in top-center of the screen.
         */
        Top = 0,

        /**
         * Ad in bottom-center of the screen.
         */
        Bottom = 1
    }

    /// <summary>
    /// Options for the gender targeting information for the ad request.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The gender has not been specified.
        /// </summary>
        Unknown,

        Male,

        Female
    }
}
