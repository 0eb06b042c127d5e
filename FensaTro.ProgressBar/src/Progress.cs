namespace FensaTro.ProgressBar
{
    /// <summary>
    /// State shared by the progress windows of the suite.
    /// </summary>
    public static class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton() => IsCancelButtonVisible = false;
    }
}
