// Stand-in for FlaUI.Core and FlaUI.UIA3 (UI automation of other programs), which are not served
// here. Windows UI Automation cannot run on this machine: an attached program's main window shows
// no elements, and a button's Invoke reaches no program.
using System;
using System.Diagnostics;
using FlaUI.Core.AutomationElements;

namespace FlaUI.Core
{
    public abstract class AutomationBase : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class Application : IDisposable
    {
        private Application(Process process)
        {
            Process = process;
        }

        public Process Process { get; private set; }

        public static Application Attach(Process process)
        {
            return new Application(process);
        }

        public Window GetMainWindow(AutomationBase automation)
        {
            return new Window(Process.MainWindowTitle);
        }

        public void Dispose()
        {
        }
    }
}

namespace FlaUI.Core.AutomationElements
{
    public class AutomationElement
    {
        public AutomationElement(string name, string automationId)
        {
            Name = name;
            AutomationId = automationId;
        }

        public string Name { get; private set; }
        public string AutomationId { get; private set; }

        public AutomationElement[] FindAllDescendants()
        {
            return new AutomationElement[0];
        }

        public Button AsButton()
        {
            return this as Button ?? new Button(Name, AutomationId);
        }
    }

    public class Window : AutomationElement
    {
        public Window(string title) : base(title, "")
        {
        }
    }

    public class Button : AutomationElement
    {
        public Button(string name, string automationId) : base(name, automationId)
        {
        }

        public void Invoke()
        {
        }
    }
}

namespace FlaUI.UIA3
{
    public class UIA3Automation : FlaUI.Core.AutomationBase
    {
    }
}
