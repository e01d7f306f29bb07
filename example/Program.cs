/*
 * Runs single IRM client operations from the command line. args[0] picks the command: most go
 * through an Operations object and print its result, hostlogin drives an IRMSession directly and
 * saves its connection info, and browse and properties open forms on a session built by
 * SavedSession. A known command returns 0; an unknown or missing command prints usage to standard
 * error and returns 2. The arguments are indexed directly, so a command given too few arguments
 * throws IndexOutOfRangeException.
 */
using System;
using System.IO;
using System.Windows.Forms;
using com.ibm.telvabex;
using IRM;

namespace IRMExample
{
    /// <summary>
    /// A host program of the IRM client library: it makes the calls a host makes and prints what
    /// comes back.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Windows Forms dialogs such as frmFilePlan need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            IRMOperations operations = new Operations();
            // With no arguments the command is "", which falls through the switch to the usage
            // message.
            string command = args.Length > 0 ? args[0] : "";
            switch (command)
            {
                case "login":
                    Console.WriteLine(operations.Login());
                    return 0;
                case "hostlogin":
                    {
                        IRMSession session = new IRMSession();
                        session.ServerNamePort = args[1];
                        // Passes args[2] to args[6] in order, with "" and "en" as fixed last
                        // arguments.
                        session.HostLogin(args[2], args[3], args[4], args[5], args[6], "", "en");
                        session.SerializeConnectionInfo();
                        Console.WriteLine(session.IsHostLogin);
                        return 0;
                    }
                case "logout":
                    operations.Logout();
                    return 0;
                case "create":
                    // Convert.ToInt64 throws FormatException when the id is not a number.
                    Console.WriteLine(operations.CreateComponent(Convert.ToInt64(args[1])));
                    return 0;
                case "upload":
                    Console.WriteLine(operations.UploadContent(args[1], Convert.ToInt64(args[2]), args[3]));
                    return 0;
                case "get":
                    Console.WriteLine(operations.GetComponent(Convert.ToInt64(args[1])));
                    return 0;
                case "update":
                    Console.WriteLine(operations.UpdateComponent(Convert.ToInt64(args[1]), File.ReadAllText(args[2])));
                    return 0;
                case "browse":
                    {
                        frmFilePlan filePlan = new frmFilePlan();
                        filePlan.Session = SavedSession();
                        if (filePlan.ShowDialog() == DialogResult.OK)
                            Console.WriteLine(filePlan.SelectedFPCID + " " + filePlan.SelectedViewID);
                        return 0;
                    }
                case "properties":
                    {
                        long id = Convert.ToInt64(args[1]);
                        IRMSession session = SavedSession();
                        PropertiesCtrl properties = new PropertiesCtrl();
                        properties.Dock = DockStyle.Fill;
                        properties.Session = session;
                        // Any value other than "edit" opens the control for viewing.
                        properties.Context = args[2] == "edit" ? PropertiesCtrl.ControlContext.Edit : PropertiesCtrl.ControlContext.View;
                        properties.XML = session.TemplateController.getFilePlanComponent(id, 0, (int) IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);
                        properties.Refresh();
                        Form form = new Form();
                        form.Text = "Properties";
                        form.ClientSize = new System.Drawing.Size(400, 480);
                        form.Controls.Add(properties);
                        form.ShowDialog();
                        // In edit mode the control's XML is read back after the form closes and
                        // sent as the update, even if nothing was changed.
                        if (args[2] == "edit")
                            Console.WriteLine(operations.UpdateComponent(id, properties.XML));
                        return 0;
                    }
            }
            Console.Error.WriteLine("usage: IRMExample.exe login | hostlogin SERVER EXTUSERID HOST HOSTUSER HOSTPASSWORD DATASOURCE | logout"
                + " | create DEFID | upload FILE ID HOST | get ID | update ID XMLFILE | browse | properties ID view|edit");
            // Usage errors exit with 2, apart from the 0 of every command that ran.
            return 2;
        }

        /// <summary>
        /// A session that logs in from the saved connection, the way Operations does.
        /// </summary>
        static IRMSession SavedSession()
        {
            IRMSession session = new IRMSession();
            // Set before ReLogin so that the login is made with it.
            session.SlaveLogin = true;
            session.ReLogin();
            return session;
        }
    }
}
