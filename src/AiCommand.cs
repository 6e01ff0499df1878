/*
 * Runs the AICHAT command. While the shared static input is null or empty, it shows a sign-in
 * dialog and stops unless that dialog is confirmed. It builds one palette set holding the chat
 * panel on first use, and every later call reuses it and only makes it visible.
 */
namespace MyAiPlugin
{
    using System;
    using System.Drawing;
    using System.Net.Http;
    using System.Windows.Forms;
    using Autodesk.AutoCAD.ApplicationServices;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.Windows;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using AiCadAssistant;
    using Localization.Text;
    using AcadApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

    public class AiCommand
    {
        /// <summary>
        /// Shared across calls, and null until the first run that gets past sign-in.
        /// </summary>
        private static PaletteSet paletteSet = null;

        public static string SavedInput = StringTable.GetString5();

        [CommandMethod("AICHAT")]
        public void ShowAiChatPanel()
        {
            if (string.IsNullOrEmpty(SavedInput))
            {
                QrLoginForm loginForm = new QrLoginForm();
                if (Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(loginForm) == DialogResult.OK)
                {
                    SavedInput = loginForm.GetInput();
                    AcadApp.DocumentManager.MdiActiveDocument.Editor.WriteMessage(StringTable.GetString0());
                }
                else
                {
                    AcadApp.DocumentManager.MdiActiveDocument.Editor.WriteMessage(StringTable.GetString1());
                    // Returning here leaves the palette untouched, and the next run asks again.
                    return;
                }
            }
            if (paletteSet == null)
            {
                paletteSet = new PaletteSet(StringTable.GetString2(), new System.Guid(StringTable.GetString3()));
                paletteSet.KeepFocus = true;
                ChatPanel chatPanel = new ChatPanel();
                paletteSet.Add(StringTable.GetString4(), chatPanel);
                paletteSet.DockEnabled = DockSides.Left | DockSides.Top;
                paletteSet.MinimumSize = new Size(320, 500);
            }
            // Runs on every call, so it reopens a palette the user has closed.
            paletteSet.Visible = true;
        }
    }
}
