using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LADataEditor.Tests
{
    /// <summary>
    /// 画面の非公開メンバーを読み書きし、呼び出す
    /// </summary>
    public static class FormAccess
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string name)
        {
            FieldInfo field = target.GetType().GetField(name, Flags);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)target.GetType().GetProperty(name, Flags).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Flags).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                foreach (MethodInfo method in target.GetType().GetMethods(Flags))
                {
                    if ((method.Name == name) && (method.GetParameters().Length == args.Length))
                    {
                        return method.Invoke(target, args);
                    }
                }
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// 読込み済みの主画面を作る
        /// </summary>
        public static FrmMain OpenMain()
        {
            FrmMain form = new FrmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
