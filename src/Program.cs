/*
 * Starts the RightManage form named by the first argument, or FrmQ_Operator if no argument is
 * given.
 */
using System;
using System.Windows.Forms;

namespace RightManage
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run((Form)Activator.CreateInstance(Type.GetType("RightManage." + (args.Length > 0 ? args[0] : "FrmQ_Operator"))));
        }
    }
}
