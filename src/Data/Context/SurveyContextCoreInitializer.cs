namespace VallaLio.Business.Survey.Data.Context
{
    /// <summary>
    /// Called from Configuration.Seed after every migration update, so seeding must tolerate
    /// reruns.
    /// </summary>
    public static class SurveyContextCoreInitializer
    {
        /// <summary>
        /// Sets the base data of controls.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Seed(SurveyContext context)
        {
        }
    }
}
