using System;
using System.IO;
using System.Windows.Forms;

namespace IRM
{
    /// <summary>
    /// Session-backed operations on file plan components.
    /// </summary>
    public class Operations : IRM.IRMOperations
    {
        /// <summary>
        /// Each operation opens its own IRMSession instead of keeping one on the instance.
        /// </summary>
        public Operations()
        {
        }

        /// <summary>
        /// This function first attempts to sucessfully login based on disk serialized 
        /// information.  If that fails it prompts the user with a login dialog.
        /// </summary>
        /// <returns>returns true if a login is sucessful</returns>
        public bool Login()
        {
            // Every failure is logged and reported as false, so callers never see the exception.
            try
            {
                IRMSession session = new IRMSession();
                // Set before ConnectionAvailable is read, so the check runs as a slave login.
                session.SlaveLogin = true;
                if (session.ConnectionAvailable)
                {
                    return true;
                }
                else
                {
                    frmLogin login = new frmLogin();
                    login.ShowDialog();
                    if (login.DialogResult == DialogResult.OK)
                    {
                        // Saving only after OK lets later sessions find the connection without
                        // showing the dialog again.
                        login.Session.SerializeConnectionInfo();
                        return true;
                    }
                }
            }
            catch (System.Exception e)
            {
                Event.Log(e, true);
            }
            return false;
        }

        /// <summary>
        /// This function logs a user out of IRM
        /// </summary>
        public void Logout()
        {
            try
            {
                IRMSession session = new IRMSession();
                // Logged in from the saved connection, so that the server session ends as well.
                session.SlaveLogin = true;
                if (session.ConnectionAvailable)
                {
                    session.ReLogin();
                }
                session.Logout();
            }
            catch (System.Exception e)
            {
                Event.Log(e, true);
            }
        }

        /// <summary>
        /// This function creates a new content component on IRM.  This function 
        /// prompts the user with the full add file plan component interface.
        /// </summary>
        /// <param name="ComponentTypeID">This parameter requests the type of component to add</param>
        /// <returns>Returns Content Component ID</returns>
        public long CreateComponent(long ComponentTypeID)
        {
            // Returns 0 when the login is cancelled, the dialog is not OK, or an error is logged.
            long FlPlnCmpntID = 0;
            try
            {   
                IRMSession session = new IRMSession();
                session.SlaveLogin = true;
                if (!session.ConnectionAvailable)
                {
                    if (!Login())
                    { 
                        return FlPlnCmpntID;
                    }
                }
                // An available but invalid connection is renewed before the form uses the session.
                if (!session.ConnectionValid)
                {
                    session.ReLogin();
                }
                frmFPCAdd f = new frmFPCAdd();
                f.Session = session;
                f.FlPlnCmpntDefID = ComponentTypeID;


                // The ID is read only after OK; Cancel leaves 0.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    FlPlnCmpntID = f.FlPlnCmpntID;
                }
            }
            catch (System.Exception e)
            {
                Event.Log(e, true);
            }
            return FlPlnCmpntID;
        }

        /// <summary>
        /// Uploads the form-typed data from the file, "filename", to the Component on IRM 
        /// with the unique ID, "ComponentID".
        /// </summary>
        /// <returns>Returns True if the file upload succeeds, False if not</returns>
        public bool UploadContent(string filename, long ComponentID, string hostName)
        {
            bool returnValue = false;
            try
            {
                IRMSession session = new IRMSession();

                session.SlaveLogin = true;
                if (!session.ConnectionAvailable)
                {
                    if (!Login())
                    {
                        return returnValue;
                    }
                }
                if (!session.ConnectionValid)
                {
                    session.ReLogin();
                }

                // The whole file is held in memory and Base64 grows it by about a third, so 3 MB
                // becomes 4 MB of text.
                byte[] bData = File.ReadAllBytes(filename);

                string base64EncodedString = Convert.ToBase64String(bData, 0, bData.Length);

                // The host name is resolved to an ID before the stream opens, so an unknown host
                // fails without leaving an open stream.
                long HostID = session.ConfigurationController.getHostIDByHostName(hostName);

			    // Open, write and close must run in this order on the same contentId; an exception
			    // after the open is logged and the stream is left unclosed.
			    long contentId = session.FilePlanComponentContentController.openContentStreamForWrite(
				    ComponentID,
				    HostID,
				    Path.GetFileName(filename),
				    "");

                session.FilePlanComponentContentController.writeContentStream(
                    contentId,
                    base64EncodedString
                    );

			    session.FilePlanComponentContentController.closeContentStream(contentId);

                returnValue = true;
            }
            catch (System.Exception e)
            {
                Event.Log(e, true);
            }
            return returnValue;
        }

		public string GetComponent(long ComponentID)
		{
			// An empty string means the login was cancelled or the call failed.
			string FlPlnCmpntXml = "";
			try
			{   
				IRMSession session = new IRMSession();
				session.SlaveLogin = true;
				if (!session.ConnectionAvailable)
				{
					if (!Login())
					{ 
						return FlPlnCmpntXml; 
					}
				}
				if (!session.ConnectionValid)
				{
					session.ReLogin();
				}

				//call to IRMWebService that pulls down the component data.
				FlPlnCmpntXml = session.FilePlanComponentController.getFilePlanComponentById(ComponentID);

			}
			catch (System.Exception e)
			{
				Event.Log(e, true);
			}
			return FlPlnCmpntXml;
		}

        public bool UpdateComponent(long ComponentID, string ComponentXml)
        {
			bool IsComponentUpdated = false;
			try
			{   
				IRMSession session = new IRMSession();
				session.SlaveLogin = true;
				if (!session.ConnectionAvailable)
				{
					if (!Login())
					{ return IsComponentUpdated; }
				}
				if (!session.ConnectionValid)
				{
					session.ReLogin();
				}

				//call to IRMWebService that gets the xml paramater and sends it off to the db.

				session.FilePlanComponentController.updateFilePlanComponent(ComponentID, ComponentXml, true);
				// Reached only when the update call returns without throwing.
				IsComponentUpdated = true;
			}
			catch (System.Exception e)
			{
				Event.Log(e, true);
			}
			return IsComponentUpdated;
        }

    }
}
