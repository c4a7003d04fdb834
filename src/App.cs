namespace RoundButtonSample
{
    using System;
    using System.Windows;
    using MelbeLio.WPF;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// Initializes the component.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main()
        {
            App app = new App();
            // StartupUri must be set before Run, because Run opens the startup window only once,
            // when it starts.
            app.InitializeComponent();
            // Blocks until the application shuts down; WPF needs the STA thread declared on Main.
            app.Run();
        }
    }
}
