using System.Windows;

namespace ProgrammingInteract
{
    /// <summary>
    /// The program's start: its StartupUri opens the Interact Wizard window.
    /// </summary>
    public partial class App : Application
    {
    }
}
