/*
 * Holds the shared current Project and a MainForm instance, both created on first use of the
 * class, and produces new GUID strings for object IDs.
 */
using System;

namespace FreeScheduleMaker.Utilities
{
    public static class Globals
    {
        public static String GetNewGUID()
        {
            return System.Guid.NewGuid().ToString();
        }

        public static FreeScheduleMaker.Objects.Project objProject = new Objects.Project();
        public static FreeScheduleMaker.MainForm frmMain = new MainForm();
     

        
    }
}
