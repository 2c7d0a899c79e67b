namespace View
{
    /// <summary>The main window under the name that the start (App) and the sign-out use.</summary>
    public class MainWindowMelveto : MainWindow
    {
    }
}
