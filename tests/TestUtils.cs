using System.Reflection;
using Scada.Data.Entities;
using Scada.Data.Models;
using Scada.Server.Modules.ModAutoControl.View;

// The tests share the host's static state (culture, dictionaries), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    /// <summary>
    /// Reaches the private controls of the module's forms and raises their events as a user would.
    /// </summary>
    internal static class TestUtils
    {
        static TestUtils()
        {
            new ModAutoControlView { AppDirs = new AppDirs(AppDomain.CurrentDomain.BaseDirectory) }.LoadDictionaries();
        }

        /// <summary>
        /// Loads the shipped dictionaries once, as the host does before it opens the module window.
        /// </summary>
        public static void InitPhrases()
        {
        }

        /// <summary>
        /// Gets a private field, such as a control of a form.
        /// </summary>
        public static T Field<T>(this object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                if (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) is FieldInfo field)
                    return (T)field.GetValue(owner);
            }

            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Calls a private or protected method, such as an event handler or OnLoad.
        /// </summary>
        public static object Call(this object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                if (type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public |
                    BindingFlags.DeclaredOnly) is MethodInfo method)
                {
                    return method.Invoke(owner, args);
                }
            }

            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Presses Enter in a control, which the module's editors take as the end of typing.
        /// </summary>
        public static void PressEnter(this Control control)
        {
            control.Call("OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Leaves a control as a user would, which validates what was typed.
        /// </summary>
        public static void LeaveBox(this Control control)
        {
            control.Call("OnValidating", new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Makes a small configuration database.
        /// </summary>
        public static ConfigDataset CreateDataset()
        {
            ConfigDataset dataset = new();
            dataset.CnlTable.AddItem(new Cnl { CnlNum = 101, Active = true, ObjNum = 1, DeviceNum = 1, QuantityID = 1 });
            dataset.CnlTable.AddItem(new Cnl { CnlNum = 102, Active = true, ObjNum = 1, DeviceNum = 2, QuantityID = 2 });
            dataset.CnlTable.AddItem(new Cnl { CnlNum = 103, Active = false, ObjNum = 1, DeviceNum = 1 });
            dataset.CnlTable.AddItem(new Cnl { CnlNum = 201, Active = true, ObjNum = 2, DeviceNum = 2, DataLen = 3 });
            dataset.ObjTable.AddItem(new Obj { ObjNum = 1, Name = "Object 1" });
            dataset.ObjTable.AddItem(new Obj { ObjNum = 2, Name = "Object 2" });
            dataset.DeviceTable.AddItem(new Device { DeviceNum = 1, Name = "Device 1" });
            dataset.DeviceTable.AddItem(new Device { DeviceNum = 2, Name = "Device 2" });
            dataset.CnlStatusTable.AddItem(new CnlStatus { CnlStatusID = 1, Name = "Defined" });
            return dataset;
        }
    }
}
