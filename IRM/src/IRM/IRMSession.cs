/*
 * Keeps one client's connection to a records web-service server: a server address, login
 * credentials, and lazily built service proxies that all point at that address. Login or HostLogin
 * asks the login-manager proxy for a service id and builds the client controller from it; each
 * other controller getter then asks the client controller for its own id and caches the proxy it
 * builds. Invalidate drops the cached proxies and the data-source list, and runs on construction,
 * on a new server address, on logout and before each re-login. SerializeConnectionInfo and
 * DeserializeConnectionInfo keep a copy of the settings in the current user's registry hive, which
 * ConnectionChanged, ConnectionAvailable and a slave ReLogin read back.
 */
using System;

namespace IRM
{
    /// <summary>
    /// Session information: serverNamePort, dataSource, userName/hostUserName, password/hostPassword, hostName etc.
    /// </summary>
    public class IRMSession
    {               
        #region Attributes

        /// <summary>
        /// In-memory connection settings; the server address is set through ServerNamePort, and
        /// Login and HostLogin copy the credentials in only after the server call succeeds.
        /// </summary>
        private ConnectionInfo connectInfo = null;

		// External client re-login is dynamic (shared or PC based Login manager) 
		// HostLogin is static cookie based
		// For example IRM.NET User must to login slave system
		private bool				slaveLogin = false;	

        /// <summary>
        /// Language display name to code table; Invalidate rebuilds it each time with the single
        /// entry English to "en".
        /// </summary>
        private System.Collections.Hashtable languages = null;		
		/// <summary>
		/// Cache for DataSources; null means not yet fetched, and Invalidate resets it so the next
		/// read asks the server again.
		/// </summary>
		private System.Collections.Hashtable	dataSources			= null;

        /// <summary>
        /// Built without a service id, so it is the only proxy usable before a login.
        /// </summary>
        private com.ibm.telvabex.LoginManagerEJBService          loginManager                   = null;                
		/// <summary>
		/// Built by InitializeClientController from the id a login returns; every controller getter
		/// below reads its service id from this proxy, and ConnectionValid tests it for null.
		/// </summary>
		private com.ibm.telvabex.ClientControllerEJBService		clientController				= null;
		/// <summary>
		/// Lazy proxy caches: each of these stays null until its getter first runs after a login,
		/// and Invalidate sets them all back to null.
		/// </summary>
		private com.ibm.telvabex.BatchControllerEJBService		batchController					= null;
		private com.ibm.telvabex.ComponentDesignControllerEJBService componentDesignController   = null;
		private com.ibm.telvabex.ConfigurationControllerEJBService	 configurationController		= null;
		private com.ibm.telvabex.DefinitionControllerEJBService		 definitionController			= null;
		private com.ibm.telvabex.FilePlanComponentContentControllerEJBService filePlanComponentContentController = null;
		private com.ibm.telvabex.FilePlanComponentControllerEJBService filePlanComponentController = null;
		private com.ibm.telvabex.FilePlanDesignControllerEJBService	 filePlanDesignController     = null;
		private com.ibm.telvabex.ImportExportControllerEJBService	 importExportController       = null;
		private com.ibm.telvabex.LifeCycleDesignControllerEJBService  lifeCycleDesignController    = null;
        private com.ibm.telvabex.NavigationControllerEJBService       navigationController         = null;
		private com.ibm.telvabex.QueryControllerEJBService            queryController              = null;
		private com.ibm.telvabex.RecordsOperationsControllerEJBService recordsOperationsController = null;
		private com.ibm.telvabex.SecurityControllerEJBService		 securityController			  = null;
		private com.ibm.telvabex.SecurityManagementControllerEJBService securityManagementController = null;
		private com.ibm.telvabex.TemplateControllerEJBService		 templateController			  = null;
		private com.ibm.telvabex.ToolsControllerEJBService			 toolsController			  = null;
		private com.ibm.telvabex.UserControllerEJBService			 userController				  = null;			

		#endregion

		#region Internal Constant

		/// <summary>
		/// The three keys form one registry path; SerializeConnectionInfo creates each level in
		/// turn and the settings live in the last one.
		/// </summary>
		private const string companyKey = @"Software\IBM";		
		private const string productKey = @"Software\IBM\IBM DB2 Records Manager";
		/// <summary>
		/// Logout deletes this whole subtree, so DeserializeConnectionInfo then falls back to an
		/// empty ConnectionInfo.
		/// </summary>
		private const string configurationKey = @"Software\IBM\IBM DB2 Records Manager\Client Connection";
		
		#endregion

        #region Constructor
		/// <summary>
		/// Starts with no login, the default language table and empty settings; ServerNamePort must
		/// be set before any server call, since every URL is built from it.
		/// </summary>
		public IRMSession()
		{
            Event.Log("[IRM.IRMSession.IRMSession()]", Event.MsgType.Debug);
            // Invalidate does not touch connectInfo, so calling it before connectInfo exists is
            // harmless here.
            Invalidate();
            connectInfo = new ConnectionInfo();            
        }

        /// <summary>
        /// Resets everything derived from a server or a login, but keeps connectInfo, so a later
        /// ReLogin can reuse the same credentials.
        /// </summary>
        protected void Invalidate()
        {
            languages = new System.Collections.Hashtable();
            languages.Add("English", "en");

            // Nulling the list makes the next DataSources read reload it from the current server.
            dataSources = null;

            // Clearing the login manager as well makes a changed server address take effect, since
            // its URL is built only once.
            loginManager = null;                     
            clientController = null;
            batchController = null;
            componentDesignController = null;
            configurationController = null;
            definitionController = null;
            filePlanComponentContentController = null;
            filePlanComponentController = null;
            filePlanDesignController = null;
            importExportController = null;
            lifeCycleDesignController = null;
            navigationController = null;
            queryController = null;
            recordsOperationsController = null;
            securityController = null;
            securityManagementController = null;
            templateController = null;
            toolsController = null;
            userController = null;
        }
		#endregion

		#region Properties

		// dependent to current IRMSession setting server name, port
        public string ServerNamePort
        {
            // Cached proxies carry the old URL, so they are dropped before the address changes;
            // the caller must log in again afterwards.
            set
            {
                Invalidate();
                connectInfo.serverNamePort = value;
            }
        }
		public System.Collections.Hashtable Languages
 		{
			get
			{							
				return languages;
			}
		}

		public System.Collections.Hashtable DataSources
        {
			get
			{

                // Fetched once per server; the cache is stored only after the whole loop succeeds,
                // so a failing read leaves it null and the next read retries.
                if (dataSources == null)
				{
					System.Collections.Hashtable list = new System.Collections.Hashtable();	
					System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
					// The list comes from the login-manager proxy, so this works before any login,
					// once ServerNamePort is set.
					xmlDoc.LoadXml(LoginManager.getDataSourceList());									
					System.Xml.XmlNodeList itemNodeList = xmlDoc.GetElementsByTagName("Item");
					for (int i=0;i<itemNodeList.Count;i++)
					{
						// Each Item element maps its Name attribute to its JNDIName, e.g. an Item
						// with Name "Prod" and JNDIName "jdbc/prod" adds Prod to jdbc/prod; a
						// repeated Name makes Hashtable.Add throw, and a missing attribute throws
						// when Value is read.
						list.Add(itemNodeList.Item(i).Attributes.GetNamedItem("Name").Value, itemNodeList.Item(i).Attributes.GetNamedItem("JNDIName").Value);
					}
					dataSources = list;
				}
				return dataSources;
			}
		}

		public string HostName
		{
			get
			{
                // These getters read the in-memory settings, which hold the last values set by a
                // successful Login or HostLogin, or the saved ones after a slave ReLogin.
                return connectInfo.hostName;
			}
		}

		public string UserName
		{
			get
			{				
                return connectInfo.userName;
			}
		}

		public bool IsHostLogin
		{
			get
			{				
                return connectInfo.isHostLogin;
			}
		}

		public string HostUserName
		{
			get
			{				
                return connectInfo.hostUserName;
			}
		}

		public string DataSource
		{
			get
			{				
                return connectInfo.dataSource;
			}
		}

		public bool SlaveLogin
		{
			get
			{
				// When true, ReLogin reloads the settings from the registry instead of using the
				// ones held in memory.
				return slaveLogin;
			}
			set
			{
				slaveLogin = value;
			}
		}

		#endregion

		#region Configuration Setting

		/// <summary>
		/// Saves the current settings under the configuration key, each value passed through
		/// Config.Encrypt; failures are logged and not rethrown.
		/// </summary>
		public void SerializeConnectionInfo()
		{
			try
			{								
				Microsoft.Win32.RegistryKey currentUserKey = Microsoft.Win32.Registry.CurrentUser;				
				// CreateSubKey opens a key if it exists, so running this again overwrites values
				// in place.
				Microsoft.Win32.RegistryKey ourTopLevelKey = currentUserKey.CreateSubKey(companyKey);
				ourTopLevelKey.Close();
				ourTopLevelKey = currentUserKey.CreateSubKey(productKey);
				ourTopLevelKey.Close();
				ourTopLevelKey = currentUserKey.CreateSubKey(configurationKey);
                ourTopLevelKey.SetValue("serverNamePort", Config.Encrypt(connectInfo.serverNamePort));
                ourTopLevelKey.SetValue("dataSource", Config.Encrypt(connectInfo.dataSource));                
				ourTopLevelKey.SetValue("hostName",Config.Encrypt(connectInfo.hostName));
				ourTopLevelKey.SetValue("language",Config.Encrypt(connectInfo.language));
				// The flag is stored as the text of Convert.ToString(bool), "True" or "False",
				// which Convert.ToBoolean reads back.
				ourTopLevelKey.SetValue("isHostLogin", Config.Encrypt(System.Convert.ToString(connectInfo.isHostLogin)));
				
                // Only the credentials of the active login mode are written; values left from the
                // other mode stay in the key, but DeserializeConnectionInfo reads only the branch
                // the flag picks.
                if (connectInfo.isHostLogin)
                {
                    ourTopLevelKey.SetValue("extUserId", Config.Encrypt(connectInfo.extUserId));
                    ourTopLevelKey.SetValue("hostUserName", Config.Encrypt(connectInfo.hostUserName));
                    ourTopLevelKey.SetValue("hostPassword", Config.Encrypt(connectInfo.hostPassword));
                    ourTopLevelKey.SetValue("groupListXML",Config.Encrypt(connectInfo.groupListXML));
				}
				else
				{
                    ourTopLevelKey.SetValue("userName",Config.Encrypt(connectInfo.userName));
                    ourTopLevelKey.SetValue("password",Config.Encrypt(connectInfo.password));
				}									
				ourTopLevelKey.Close();
			}
			catch (System.Exception e)
			{
                Event.Log(e, false);
			}			
		}	
		
		/// <summary>
		/// Rebuilds settings from the registry; any exception, including a missing key, where
		/// OpenSubKey returns null, is swallowed and the fields read so far are returned with the
		/// rest left at their defaults.
		/// </summary>
		protected ConnectionInfo DeserializeConnectionInfo()
		{
			ConnectionInfo configInfo = new ConnectionInfo();
			try
			{				
				Microsoft.Win32.RegistryKey ourTopLevelKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(configurationKey);
                configInfo.serverNamePort = Config.Decrypt(ourTopLevelKey.GetValue("serverNamePort", "").ToString());
                configInfo.dataSource = Config.Decrypt(ourTopLevelKey.GetValue("dataSource", "").ToString());                
				configInfo.hostName = Config.Decrypt(ourTopLevelKey.GetValue("hostName", "").ToString());
                configInfo.language = Config.Decrypt(ourTopLevelKey.GetValue("language", "").ToString());
				// The flag chosen here decides which credential set is read, mirroring the branch
				// in SerializeConnectionInfo.
				configInfo.isHostLogin = System.Convert.ToBoolean(Config.Decrypt(ourTopLevelKey.GetValue("isHostLogin", "false").ToString()));				
				if (configInfo.isHostLogin)
				{
                    configInfo.extUserId = Config.Decrypt(ourTopLevelKey.GetValue("extUserId", "").ToString());
					configInfo.hostUserName = Config.Decrypt(ourTopLevelKey.GetValue("hostUserName", "").ToString());
					configInfo.hostPassword = Config.Decrypt(ourTopLevelKey.GetValue("hostPassword", "").ToString());
                    configInfo.groupListXML = Config.Decrypt(ourTopLevelKey.GetValue("groupListXML", "").ToString());
				}
				else
				{
					configInfo.userName = Config.Decrypt(ourTopLevelKey.GetValue("userName", "").ToString());
					configInfo.password =  Config.Decrypt(ourTopLevelKey.GetValue("password", "").ToString());
				}				
				ourTopLevelKey.Close();
			}
			catch (System.Exception)
			{				
			}			
			return configInfo;
		}

        /// <summary>
        /// Compares all eleven fields of the in-memory settings with the saved copy through the
        /// overloaded != operator, so any difference, even a password, counts as changed.
        /// </summary>
        public bool ConnectionChanged
        {
            get
            {
                ConnectionInfo modifiedConnInfo = DeserializeConnectionInfo();
                return connectInfo != modifiedConnInfo;
            }
        }

		public bool ConnectionAvailable
		{
			get
			{
                ConnectionInfo savedConnInfo = DeserializeConnectionInfo();
                // Both operands require a non-empty saved server address, so the result is true
                // exactly when one was saved; after Logout the key is gone and this returns false.
                return ( connectInfo == savedConnInfo && savedConnInfo.serverNamePort.Length > 0 ) || savedConnInfo.serverNamePort.Length > 0;
			}			
		}

		public bool ConnectionValid
		{
			get 
			{
				// True between a successful login and the next Invalidate.
				return clientController != null; 
			}
		}

		/// <summary>
		/// Tells whether a server error reports a session-bean timeout, so a caller can decide to
		/// ReLogin.
		/// </summary>
		public Boolean Expired(string exceptionMessage)
		{			
			// The leading and trailing .* let the class name appear anywhere in the message; the
			// unescaped dots match any character.
			System.Text.RegularExpressions.Regex rex = 
				new System.Text.RegularExpressions.Regex(".*com.ibm.ejs.container.SessionBeanTimeoutException.*");

			// A null message makes IsMatch throw ArgumentNullException.
			return rex.IsMatch(exceptionMessage);
		}
		#endregion

		#region Login / Logout


		/// <summary>
		/// Ends the session in three best-effort steps: server logout, deleting the saved settings,
		/// then Invalidate; errors in the first two are ignored so the later steps always run.
		/// </summary>
		public void Logout()
		{			
			try
			{                
                if (clientController != null)
                    clientController.logout();                
			}
			catch (System.Exception)
			{
			}
			try
			{		                
				Microsoft.Win32.RegistryKey currentUserKey = Microsoft.Win32.Registry.CurrentUser;
				// DeleteSubKeyTree throws when the key does not exist; the catch keeps a second
				// Logout from failing.
				currentUserKey.DeleteSubKeyTree(configurationKey);				
				currentUserKey.Flush();				
			}
			catch (System.Exception)
			{
			}
            // connectInfo is left as it was, so a non-slave ReLogin after Logout still has the old
            // credentials.
            Invalidate();
        }

		/// <summary>
		/// Logs in again with the current or saved settings and returns true on success; any
		/// failure is logged and yields false rather than an exception.
		/// </summary>
		public bool ReLogin()
		{			            
			bool result = false;			
			try
			{
                // Dropping the proxies first means every controller is rebuilt from the fresh
                // login's service ids.
                Invalidate();
                
				if (slaveLogin)
				{
					// The whole object is replaced, the server address included, so the session
					// follows what was last saved in the registry.
					connectInfo = DeserializeConnectionInfo();
				}
                
				if (connectInfo.isHostLogin)
				{
					// connectInfo is passed as its own source, so the copy at the end of the login
					// method assigns each field to itself.
					HostLogin(connectInfo);
				}
				else
                {
					Login(connectInfo);
                }
								
				result = true;
			}
			catch (System.Exception exception)
			{
                Event.Log(exception, false);
            }
			return result;
        }

		/// <summary>
		/// Argument order differs from the ConnectionInfo constructor, which takes the data source
		/// first.
		/// </summary>
		public void Login(string userName, string password, string dataSource, string hostName, string languageCode)
		{
            Login(new ConnectionInfo(dataSource, userName, password, hostName, languageCode));
        }

        /// <summary>
        /// The server login runs before any field is copied, so a failed call leaves the previous
        /// settings untouched.
        /// </summary>
        protected void Login(ConnectionInfo ci)
        {
            Event.Log("[IRMSession.Login] connecting to " + ci.dataSource + " as " + ci.userName, Event.MsgType.Debug);
            // integrationLogin returns the service id string that the client controller proxy is
            // built with.
            InitializeClientController(LoginManager.integrationLogin(ci.userName, ci.password, ci.dataSource, ci.hostName, ci.language));
            // Only the user-login fields are overwritten; host-login fields keep whatever values
            // they had.
            connectInfo.isHostLogin = false;
            connectInfo.userName = ci.userName;
            connectInfo.password = ci.password;
            connectInfo.dataSource = ci.dataSource;
            connectInfo.hostName = ci.hostName;
            connectInfo.language = ci.language;
        }

		public void HostLogin(string extUserId, string hostName, string hostUserName, string hostPassword, string dataSource, string groupListXML, string languageCode)
		{
            // Here the argument order of the constructor does match the order its parameters are
            // named in.
            HostLogin(new ConnectionInfo(dataSource, extUserId, hostUserName, hostName, hostPassword, groupListXML, languageCode));
        }
        

        /// <summary>
        /// Same pattern as Login: server call first, then the host-login fields and the flag are
        /// copied into the in-memory settings.
        /// </summary>
        protected void HostLogin(ConnectionInfo ci)
        {
            Event.Log("[IRMSession.HostLogin] connecting to " + ci.dataSource + " as " + ci.hostUserName + " from " + ci.hostName, Event.MsgType.Debug);
            // The returned id identifies the server-side client controller for this host user.
            InitializeClientController(LoginManager.integrationHostLogin(ci.extUserId, ci.hostName, ci.hostUserName, ci.hostPassword, ci.dataSource, ci.groupListXML, ci.language));
            connectInfo.isHostLogin = true;
            connectInfo.extUserId = ci.extUserId;
            connectInfo.hostName = ci.hostName;
            connectInfo.hostUserName = ci.hostUserName;
            connectInfo.hostPassword = ci.hostPassword;
            connectInfo.dataSource = ci.dataSource;
            connectInfo.groupListXML = ci.groupListXML;
            connectInfo.language = ci.language;

        }

        // Initialize by logon information
        protected void InitializeClientController(string serviceId)
        {
            string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/ClientControllerEJB";
            clientController = new com.ibm.telvabex.ClientControllerEJBService(serviceId, strURLPrefix);
        }
        #endregion

        #region Controller Services

        /// <summary>
        /// Lazily built from the current server address; unlike the getters below it needs no
        /// service id, so it is available before any login.
        /// </summary>
        protected com.ibm.telvabex.LoginManagerEJBService LoginManager
        {
            get
            {
                if (loginManager == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/LoginManagerEJB";
                    loginManager = new com.ibm.telvabex.LoginManagerEJBService(strURLPrefix);
                }
                return loginManager;
            }
        }
        
        /// <summary>
        /// Like each getter below, this needs a prior successful login, because the service id
        /// comes from clientController, which is null until then.
        /// </summary>
        public com.ibm.telvabex.BatchControllerEJBService BatchController
        {
            get
            {
                if (batchController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/BatchControllerEJB";
                    // The id is fetched only once per login; later reads return the cached proxy
                    // until Invalidate clears it.
                    string serviceId = clientController.getBatchControllerAsString();
                    batchController = new com.ibm.telvabex.BatchControllerEJBService(serviceId, strURLPrefix);
                }
                return batchController;
            }
        }


        /// <summary>
        /// Built once per login from the component-design id the client controller hands out.
        /// </summary>
        public com.ibm.telvabex.ComponentDesignControllerEJBService ComponentDesignController
        {
            get
            {
                if (componentDesignController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/ComponentDesignControllerEJB";
                    string serviceId = clientController.getComponentDesignControllerAsString();
                    componentDesignController = new com.ibm.telvabex.ComponentDesignControllerEJBService(serviceId, strURLPrefix);
                }
                return componentDesignController;
            }
        }

        /// <summary>
        /// Cached after the first read; a new server address or login discards it through
        /// Invalidate.
        /// </summary>
        public com.ibm.telvabex.ConfigurationControllerEJBService ConfigurationController
        {
            get
            {
                if (configurationController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/ConfigurationControllerEJB";
                    string serviceId = clientController.getConfigurationControllerAsString();
                    configurationController = new com.ibm.telvabex.ConfigurationControllerEJBService(serviceId, strURLPrefix);
                }
                return configurationController;
            }
        }


        /// <summary>
        /// Each getter joins its own service name to the same URL prefix, here
        /// DefinitionControllerEJB.
        /// </summary>
        public com.ibm.telvabex.DefinitionControllerEJBService DefinitionController
        {
            get
            {
                if (definitionController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/DefinitionControllerEJB";
                    string serviceId = clientController.getDefinitionControllerAsString();
                    definitionController = new com.ibm.telvabex.DefinitionControllerEJBService(serviceId, strURLPrefix);
                }
                return definitionController;
            }
        }

        /// <summary>
        /// Same lazy build, using the file plan component content id from clientController.
        /// </summary>
        public com.ibm.telvabex.FilePlanComponentContentControllerEJBService FilePlanComponentContentController
        {
            get
            {
                if (filePlanComponentContentController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/FilePlanComponentContentControllerEJB";
                    string serviceId = clientController.getFilePlanComponentContentControllerAsString();
                    filePlanComponentContentController = new com.ibm.telvabex.FilePlanComponentContentControllerEJBService(serviceId, strURLPrefix);
                }
                return filePlanComponentContentController;
            }
        }

        /// <summary>
        /// Same lazy build, using the file plan component id from clientController.
        /// </summary>
        public com.ibm.telvabex.FilePlanComponentControllerEJBService FilePlanComponentController
        {
            get
            {
                if (filePlanComponentController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/FilePlanComponentControllerEJB";
                    string serviceId = clientController.getFilePlanComponentControllerAsString();
                    filePlanComponentController = new com.ibm.telvabex.FilePlanComponentControllerEJBService(serviceId, strURLPrefix);
                }
                return filePlanComponentController;
            }
        }

        /// <summary>
        /// Same lazy build, using the file plan design id from clientController.
        /// </summary>
        public com.ibm.telvabex.FilePlanDesignControllerEJBService FilePlanDesignController
        {
            get
            {
                if (filePlanDesignController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/FilePlanDesignControllerEJB";
                    string serviceId = clientController.getFilePlanDesignControllerAsString();
                    filePlanDesignController = new com.ibm.telvabex.FilePlanDesignControllerEJBService(serviceId, strURLPrefix);
                }
                return filePlanDesignController;
            }
        }

        /// <summary>
        /// Same lazy build, using the import and export id from clientController.
        /// </summary>
        public com.ibm.telvabex.ImportExportControllerEJBService ImportExportController
        {
            get
            {
                if (importExportController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/ImportExportControllerEJB";
                    string serviceId = clientController.getImportExportControllerAsString();
                    importExportController = new com.ibm.telvabex.ImportExportControllerEJBService(serviceId, strURLPrefix);
                }
                return importExportController;
            }
        }

        /// <summary>
        /// Same lazy build, using the life cycle design id from clientController.
        /// </summary>
        public com.ibm.telvabex.LifeCycleDesignControllerEJBService LifeCycleDesignController
        {
            get
            {
                if (lifeCycleDesignController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/LifeCycleDesignControllerEJB";
                    string serviceId = clientController.getLifeCycleDesignControllerAsString();
                    lifeCycleDesignController = new com.ibm.telvabex.LifeCycleDesignControllerEJBService(serviceId, strURLPrefix);
                }
                return lifeCycleDesignController;
            }
        }

        /// <summary>
        /// Same lazy build, using the navigation id from clientController.
        /// </summary>
        public com.ibm.telvabex.NavigationControllerEJBService NavigationController
        {
            get
            {
                if (navigationController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/NavigationControllerEJB";
                    string serviceId = clientController.getNavigationControllerAsString();
                    navigationController = new com.ibm.telvabex.NavigationControllerEJBService(serviceId, strURLPrefix);
                }
                return navigationController;
            }
        }

        /// <summary>
        /// The property is named getQueryController, unlike its neighbours; callers must use that
        /// name.
        /// </summary>
        public com.ibm.telvabex.QueryControllerEJBService getQueryController
        {
            get
            {
                if (queryController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/QueryControllerEJB";
                    string serviceId = clientController.getQueryControllerAsString();
                    queryController = new com.ibm.telvabex.QueryControllerEJBService(serviceId, strURLPrefix);
                }
                return queryController;
            }
        }

        /// <summary>
        /// Same lazy build, using the records operations id from clientController.
        /// </summary>
        public com.ibm.telvabex.RecordsOperationsControllerEJBService RecordsOperationsController
        {
            get
            {
                if (recordsOperationsController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/RecordsOperationsControllerEJB";
                    string serviceId = clientController.getRecordsOperationsControllerAsString();
                    recordsOperationsController = new com.ibm.telvabex.RecordsOperationsControllerEJBService(serviceId, strURLPrefix);
                }
                return recordsOperationsController;
            }
        }

        /// <summary>
        /// Same lazy build, using the security id from clientController.
        /// </summary>
        public com.ibm.telvabex.SecurityControllerEJBService SecurityController
        {
            get
            {
                if (securityController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/SecurityControllerEJB";
                    string serviceId = clientController.getSecurityControllerAsString();
                    securityController = new com.ibm.telvabex.SecurityControllerEJBService(serviceId, strURLPrefix);
                }
                return securityController;
            }
        }

        /// <summary>
        /// Same lazy build, using the security management id from clientController.
        /// </summary>
        public com.ibm.telvabex.SecurityManagementControllerEJBService SecurityManagementController
        {
            get
            {
                if (securityManagementController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/SecurityManagementControllerEJB";
                    string serviceId = clientController.getSecurityManagementControllerAsString();
                    securityManagementController = new com.ibm.telvabex.SecurityManagementControllerEJBService(serviceId, strURLPrefix);
                }
                return securityManagementController;
            }
        }

        /// <summary>
        /// Same lazy build, using the template id from clientController.
        /// </summary>
        public com.ibm.telvabex.TemplateControllerEJBService TemplateController
        {
            get
            {
                if (templateController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/TemplateControllerEJB";
                    string serviceId = clientController.getTemplateControllerAsString();
                    templateController = new com.ibm.telvabex.TemplateControllerEJBService(serviceId, strURLPrefix);
                }
                return templateController;
            }
        }

        /// <summary>
        /// Same lazy build, using the tools id from clientController.
        /// </summary>
        public com.ibm.telvabex.ToolsControllerEJBService ToolsController
        {
            get
            {
                if (toolsController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/ToolsControllerEJB";
                    string serviceId = clientController.getToolsControllerAsString();
                    toolsController = new com.ibm.telvabex.ToolsControllerEJBService(serviceId, strURLPrefix);
                }
                return toolsController;
            }
        }

        /// <summary>
        /// Last of the lazily cached proxies; like the rest it follows the server address that was
        /// current when it was first read.
        /// </summary>
        public com.ibm.telvabex.UserControllerEJBService UserController
        {
            get
            {
                if (userController == null)
                {
                    string strURLPrefix = "http://" + connectInfo.serverNamePort + "/IRMWebServices/services/UserControllerEJB";
                    string serviceId = clientController.getUserControllerAsString();
                    userController = new com.ibm.telvabex.UserControllerEJBService(serviceId, strURLPrefix);
                }
                return userController;
            }
        }

        #endregion

        #region ConnectionInfo class

        /// <summary>
        /// Plain holder for one set of connection settings, compared by value; the string fields
        /// start empty so Length checks on a default instance see zero rather than null.
        /// </summary>
        protected class ConnectionInfo
        {
            public string serverNamePort           = "";
            public string dataSource               = "";
            public string hostName                 = "";
            public string language                 = "";
            public string userName                 = "";
            public string password                 = "";

            public bool   isHostLogin              = false;
            public string extUserId                = "";
            public string hostUserName             = "";
            public string hostPassword             = "";
            public string groupListXML             = "";
            
			public ConnectionInfo()
			{
			}

            /// <summary>
            /// User-login settings; serverNamePort and the host fields keep their empty defaults.
            /// </summary>
            public ConnectionInfo(string dataSource, string userName, string password, string hostName, string language)
            {
                this.dataSource = dataSource;
                this.userName = userName;
                this.password = password;
                this.hostName = hostName;
                this.language = language;
                this.isHostLogin = false;
            }

            /// <summary>
            /// Host-login settings; userName and password keep their empty defaults.
            /// </summary>
            public ConnectionInfo(string dataSource, string extUserId, string hostUserName, string hostName, string hostPassword, string groupListXML, string language)
            {
                this.dataSource = dataSource;
                this.hostUserName = hostUserName;
                this.extUserId = extUserId;
                this.hostName = hostName;
                this.hostPassword = hostPassword;
                this.groupListXML = groupListXML;
                this.language = language;
                this.isHostLogin = true;
            }

            /// <summary>
            /// o must be non-null, since o.GetType() runs first; instances of a derived type never
            /// equal a plain ConnectionInfo.
            /// </summary>
            public override bool Equals(object o)
            {
                if (o.GetType() != this.GetType())
                    return false;

                // String == compares text ordinally, so "Srv" and "srv" differ.
                return this.serverNamePort == ((ConnectionInfo)o).serverNamePort
                    && this.dataSource == ((ConnectionInfo)o).dataSource
                    && this.userName == ((ConnectionInfo)o).userName
                    && this.password == ((ConnectionInfo)o).password
                    && this.hostName == ((ConnectionInfo)o).hostName
                    && this.language == ((ConnectionInfo)o).language
                    && this.isHostLogin == ((ConnectionInfo)o).isHostLogin
                    && this.extUserId == ((ConnectionInfo)o).extUserId
                    && this.hostUserName == ((ConnectionInfo)o).hostUserName
                    && this.hostPassword == ((ConnectionInfo)o).hostPassword
                    && this.groupListXML == ((ConnectionInfo)o).groupListXML;
            }

            /// <summary>
            /// Delegates to lhs.Equals, so lhs must be non-null.
            /// </summary>
            public static bool operator ==(ConnectionInfo lhs, ConnectionInfo rhs)
            {
                return lhs.Equals(rhs);
            }

            public static bool operator !=(ConnectionInfo lhs, ConnectionInfo rhs)
            {
                return !lhs.Equals(rhs);
            }
            
            /// <summary>
            /// Returns the identity-based hash from object, which does not follow the field
            /// comparison in Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
        #endregion
    }

}
