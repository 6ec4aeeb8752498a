using System;
using System.Windows;

namespace FamilyBudgetPlanning
{
    public partial class App : System.Windows.Application
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            #line 5 "..\..\..\App.xaml"
            this.StartupUri = new System.Uri("Main.xaml", System.UriKind.Relative);

            #line default
            #line hidden
        }

        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            FamilyBudgetPlanning.App app = new FamilyBudgetPlanning.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
