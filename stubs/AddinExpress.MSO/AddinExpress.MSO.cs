// Stand-in for Add-in Express (AddinExpress.MSO), the framework that loads the add-in into
// Office through COM and shows its ribbon. No package serves it, so this holds only the members
// that the add-in module, its designer part and the host example (stubs/OfficeHost) call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    /// <summary>The ribbon control that raised an action.</summary>
    public interface IRibbonControl
    {
    }

    /// <summary>The Office windows that show a ribbon tab.</summary>
    [Flags]
    public enum ADXRibbons
    {
        msrWordDocument = 1,
        msrExcelWorkbook = 2,
        msrPowerPointPresentation = 4
    }

    public class ADXAddinModule : Component
    {
        /// <summary>The Office applications whose add-in keys ADXRegister writes.</summary>
        public static readonly string[] OfficeApplications = { "Word", "Excel", "PowerPoint" };

        public ADXAddinModule()
        {
            CurrentInstance = this;
        }

        /// <summary>The module created last.</summary>
        public static ADXAddinModule CurrentInstance { get; private set; }

        /// <summary>The Office application the add-in is connected to; the host sets it.</summary>
        public object HostApplication { get; set; }

        public virtual IContainer GetContainer()
        {
            return null;
        }

        /// <summary>Takes the module's ribbon controls down when the host unloads it.</summary>
        public virtual void UninstallControls()
        {
            IContainer container = GetContainer();
            if (container == null)
                return;
            foreach (IComponent component in container.Components.Cast<IComponent>().ToList())
            {
                if (component is ADXRibbonTab || component is ADXRibbonGroup || component is ADXRibbonButton)
                    component.Dispose();
            }
        }

        /// <summary>The registry key under which an application loads the add-in of this ProgId.</summary>
        public static string AddinKey(string application, string progId)
        {
            return @"Software\Microsoft\Office\" + application + @"\Addins\" + progId;
        }

        public static void ADXRegister(Type t)
        {
            string progId = Marshal.GenerateProgIdForType(t);
            foreach (string application in OfficeApplications)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AddinKey(application, progId)))
                {
                    key.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
                    key.SetValue("Path", t.Assembly.Location);
                    // The registry of Mono lowercases key names; the value keeps the ProgId's case.
                    key.SetValue("ProgId", progId);
                }
            }
        }

        public static void ADXUnregister(Type t)
        {
            string progId = Marshal.GenerateProgIdForType(t);
            foreach (string application in OfficeApplications)
                Registry.CurrentUser.DeleteSubKeyTree(AddinKey(application, progId), false);
        }
    }

    public class ADXRibbonTab : Component
    {
        public ADXRibbonTab(IContainer container)
        {
            container.Add(this);
        }

        public string Caption { get; set; }

        public ADXRibbons Ribbons { get; set; }

        public List<Component> Controls { get; } = new List<Component>();
    }

    public class ADXRibbonGroup : Component
    {
        public ADXRibbonGroup(IContainer container)
        {
            container.Add(this);
        }

        public string Caption { get; set; }

        public List<Component> Controls { get; } = new List<Component>();
    }

    public class ADXRibbonButton : Component, IRibbonControl
    {
        public ADXRibbonButton(IContainer container)
        {
            container.Add(this);
        }

        public string Caption { get; set; }

        public string Description { get; set; }

        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>Clicks the button as the ribbon does: raises OnClick with the button as sender and control.</summary>
        public void Click()
        {
            OnClick?.Invoke(this, this, false);
        }
    }

    public class ADXRibbonButtonGroup : Component
    {
    }

    public class ADXRibbonBox : Component
    {
    }
}
