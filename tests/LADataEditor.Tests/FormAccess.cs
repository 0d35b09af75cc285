/*
 * Reflection helpers that let the tests read private fields and properties, call private handlers
 * including generic ones, simulate painting a pattern cell, and open a shown main form. Methods
 * are matched only by name and argument count. Exceptions thrown inside a called method reach the
 * test without the reflection wrapper. The assembly attribute turns off xUnit parallel runs, so
 * forms, the thread's UI culture and environment variables changed by one test are never touched
 * by another test at the same time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using LADataEditor.Data;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LADataEditor.Tests
{
    /// <summary>
    /// 画面の非公開メンバーを読み書きし、呼び出す
    /// </summary>
    public static class FormAccess
    {
        /// <summary>
        /// Instance members of any visibility; static members are not found.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string name)
        {
            // A field is tried first, then a property of the same name. If neither exists,
            // GetProperty returns null and the call throws.
            FieldInfo field = target.GetType().GetField(name, Flags);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)target.GetType().GetProperty(name, Flags).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            // Only fields can be written; a property name makes GetField return null.
            target.GetType().GetField(name, Flags).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return CallGeneric(null, target, name, args);
        }

        /// <summary>
        /// 型引数 typeArgument で呼ぶ（ジェネリックでないメソッドは null）
        /// </summary>
        public static object CallGeneric(Type typeArgument, object target, string name, params object[] args)
        {
            try
            {
                foreach (MethodInfo method in target.GetType().GetMethods(Flags))
                {
                    // The first method with this name and argument count wins, so overloads that
                    // differ only in parameter types cannot be told apart.
                    if ((method.Name == name) && (method.GetParameters().Length == args.Length))
                    {
                        // When typeArgument is set, the method is closed over it before Invoke; a
                        // non-generic method needs null here.
                        return (typeArgument == null ? method : method.MakeGenericMethod(typeArgument)).Invoke(target, args);
                    }
                }
            }
            catch (TargetInvocationException ex)
            {
                // Invoke wraps any exception from the called method. Rethrowing the inner
                // exception lets tests see the real exception type.
                throw ex.InnerException;
            }
            throw new MissingMethodException(name);
        }

        public static DataGridView PatternGrid(FrmMain form)
        {
            return Get<DataGridView>(form, "dataGridPattern");
        }

        /// <summary>
        /// 塗る色を選んで、パターングリッドのセルをクリックする
        /// </summary>
        public static void PaintCell(FrmMain form, int col, int row, int colorID)
        {
            // The palette color must be chosen first, because the click paints with the current
            // palette color.
            Call(form, "setPaletteColor", colorID);
            Call(form, "dataGridPattern_CellClick", PatternGrid(form), new DataGridViewCellEventArgs(col, row));
        }

        public static SettingData Data(FrmMain form)
        {
            return Get<SettingData>(form, "settingData");
        }

        /// <summary>
        /// 読込み済みの主画面を作る
        /// </summary>
        public static FrmMain OpenMain()
        {
            FrmMain form = new FrmMain();
            form.Show();
            // DoEvents processes the pending messages from Show, so the form's load handlers have
            // run before the caller uses it.
            Application.DoEvents();
            return form;
        }
    }
}
