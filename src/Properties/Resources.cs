namespace ShoeStore.Properties
{
    // The program's resources: the image on ActivateForm's settings button is a blank placeholder.
    internal static class Resources
    {
        internal static System.Drawing.Bitmap exec
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
