// Stand-in for the IRM web services server: the store behind it. Everything is held in memory,
// loaded from the seed file, except content, which is written under the content folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml;

namespace IRMServer
{
    /// <summary>
    /// A refusal; its message is the error document that the client's Event.Translate reads.
    /// </summary>
    public class IRMError : Exception
    {
        public IRMError(string source, string description, string parameter)
            : base("<Errors><Error><Description>" + SecurityElement.Escape(description) + "</Description><Source>" + SecurityElement.Escape(source)
                + "</Source><Parameters><Parameter>" + SecurityElement.Escape(parameter) + "</Parameter></Parameters></Error></Errors>")
        {
        }
    }

    class Component
    {
        public long ID, DefID, ParentID, ViewID;
        public Dictionary<string, string[]> Values = new Dictionary<string, string[]>();

        public string Value(string column)
        {
            string[] v;
            return Values.TryGetValue(column, out v) && v.Length > 0 ? v[0] : "";
        }
    }

    class Session
    {
        public string User;
    }

    class ContentStream
    {
        public long FlPlnCmpntID;
        public string Name;
        public MemoryStream Data = new MemoryStream();
    }

    public class Store
    {
        const string Expired = "com.ibm.ejs.container.SessionBeanTimeoutException";
        XmlElement seed;
        string contentFolder;
        Dictionary<long, XmlElement> definitions = new Dictionary<long, XmlElement>();
        Dictionary<long, Component> components = new Dictionary<long, Component>();
        Dictionary<long, Component> views = new Dictionary<long, Component>();
        // service id -> (session, the controller it was given for)
        Dictionary<string, KeyValuePair<Session, string>> serviceIds = new Dictionary<string, KeyValuePair<Session, string>>();
        Dictionary<long, ContentStream> streams = new Dictionary<long, ContentStream>();
        long nextID = 1000;

        public Store(string seedFile, string contentFolder)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(seedFile);
            seed = doc.DocumentElement;
            this.contentFolder = contentFolder;
            foreach (XmlElement def in seed.SelectNodes("Definitions/Definition"))
                definitions[long.Parse(def.GetAttribute("FlPlnCmpntDefID"))] = def;
            foreach (XmlElement view in seed.SelectNodes("Views/View"))
            {
                Component v = Load(view, -13);
                v.ViewID = v.ID = long.Parse(view.GetAttribute("FlPlnViewID"));
                views[v.ID] = v;
            }
            foreach (XmlElement item in seed.SelectNodes("Components/Component"))
            {
                Component c = Load(item, long.Parse(item.GetAttribute("FlPlnCmpntDefID")));
                c.ID = long.Parse(item.GetAttribute("FlPlnCmpntID"));
                c.ParentID = long.Parse(item.GetAttribute("Parent"));
                c.ViewID = long.Parse(item.GetAttribute("FlPlnViewID"));
                components[c.ID] = c;
            }
        }

        Component Load(XmlElement item, long defID)
        {
            Component c = new Component();
            c.DefID = defID;
            foreach (XmlAttribute a in item.Attributes)
                c.Values[a.Name] = a.Value.Split('|');
            return c;
        }

        public object Call(string service, string serviceId, string op, string[] a)
        {
            Session session = null;
            if (service != "LoginManagerEJB")
            {
                KeyValuePair<Session, string> owner;
                if (serviceId == null || !serviceIds.TryGetValue(serviceId, out owner) || owner.Value + "EJB" != service)
                    throw new IRMError(op, Expired + ": the session has ended.", "");
                session = owner.Key;
            }
            switch (op)
            {
                // LoginManager
                case "getDataSourceList":
                    return List(seed.SelectNodes("DataSources/Item").Cast<XmlElement>().Select(e => e.OuterXml));
                case "integrationLogin":
                    return NewSession(op, a[0], a[1], a[2], a[3]);
                case "integrationHostLogin":
                    return NewSession(op, a[2], a[3], a[4], a[1]);
                // ClientController
                case "logout":
                    foreach (string id in serviceIds.Where(s => s.Value.Key == session).Select(s => s.Key).ToList())
                        serviceIds.Remove(id);
                    return null;
                // FilePlanDesignController, DefinitionController
                case "getFilePlanViewList":
                    return List(views.Values.Select(v => Item("FlPlnViewID", v.ID, "FlPlnViewNm", v.Value("FlPlnViewNm"))));
                case "getComponentDefinitionList":
                    return List(definitions.Values.Where(d => long.Parse(d.GetAttribute("FlPlnCmpntDefID")) > 0).Select(d => Item(
                        "FlPlnCmpntDefID", d.GetAttribute("FlPlnCmpntDefID"), "FlPlnCmpntDefNm", d.GetAttribute("FlPlnCmpntDefNm"),
                        "FlPlnCmpntDefTyp", d.GetAttribute("FlPlnCmpntDefTyp"), "PrmViewID", d.GetAttribute("PrmViewID"))));
                // NavigationController
                case "getTargetList":
                    {
                        long view = long.Parse(a[0]), parent = long.Parse(a[1]);
                        return List(components.Values.Where(c => c.ParentID == parent && (parent != 0 || c.ViewID == view))
                            .OrderBy(c => c.ID).Select(c => TargetItem(c)));
                    }
                case "getSourceList":
                    {
                        Component c = Get(op, a[1]);
                        if (c.ParentID == 0)
                            return List(new string[] { Item("FlPlnCmpntID", 0, "FlPlnViewID", c.ViewID, "FlPlnViewNm", views[c.ViewID].Value("FlPlnViewNm")) });
                        return List(new string[] { TargetItem(components[c.ParentID]) });
                    }
                case "getFullPathById":
                    return FullPath(op, long.Parse(a[0]), long.Parse(a[1]), int.Parse(a[2]));
                case "getFilePlanComponentIdByFullPath":
                    return IdByFullPath(op, a[0], int.Parse(a[1]));
                // TemplateController
                case "getNewComponent":
                    return Fields(Definition(op, long.Parse(a[0])), null);
                case "getSystemComponent":
                    {
                        Component v;
                        if (long.Parse(a[0]) != -13 || !views.TryGetValue(long.Parse(a[1]), out v))
                            throw new IRMError(op, "The system component was not found.", a[1]);
                        return Fields(definitions[-13], v);
                    }
                case "getFilePlanComponent":
                case "getFilePlanComponentById":
                    {
                        Component c = Get(op, a[0]);
                        return Fields(definitions[c.DefID], c);
                    }
                case "addNewFilePlanComponent":
                    return Add(op, a[0], Definition(op, long.Parse(a[1])), long.Parse(a[2]));
                // FilePlanComponentController
                case "updateFilePlanComponent":
                    {
                        Component c = Get(op, a[0]);
                        c.Values = Apply(op, definitions[c.DefID], c.Values, a[1]);
                        return Fields(definitions[c.DefID], c);
                    }
                case "getEffectiveUserPermissionsList":
                    Get(op, a[0]);
                    return List(seed.SelectNodes("Permissions/Item").Cast<XmlElement>().Where(e => e.GetAttribute("User") == session.User)
                        .Select(e => Item("FlPlnCmpntDefID", e.GetAttribute("FlPlnCmpntDefID"), "FlPlnCmpntActnMsk", e.GetAttribute("FlPlnCmpntActnMsk"))));
                // ConfigurationController
                case "getHostIDByHostName":
                    return long.Parse(Host(op, a[0]).GetAttribute("HostID"));
                // FilePlanComponentContentController
                case "openContentStreamForWrite":
                    {
                        Get(op, a[0]);
                        if (seed.SelectSingleNode("Hosts/Host[@HostID='" + long.Parse(a[1]) + "']") == null)
                            throw new IRMError(op, "The host was not found.", a[1]);
                        ContentStream s = new ContentStream();
                        s.FlPlnCmpntID = long.Parse(a[0]);
                        s.Name = Path.GetFileName(a[2]);
                        long id = nextID++;
                        streams[id] = s;
                        return id;
                    }
                case "writeContentStream":
                    {
                        byte[] bytes = Convert.FromBase64String(a[1]);
                        Stream(op, a[0]).Data.Write(bytes, 0, bytes.Length);
                        return null;
                    }
                case "closeContentStream":
                    {
                        ContentStream s = Stream(op, a[0]);
                        string folder = Path.Combine(contentFolder, s.FlPlnCmpntID.ToString());
                        Directory.CreateDirectory(folder);
                        File.WriteAllBytes(Path.Combine(folder, s.Name), s.Data.ToArray());
                        streams.Remove(long.Parse(a[0]));
                        return null;
                    }
            }
            if (op.StartsWith("get") && op.EndsWith("ControllerAsString") && service == "ClientControllerEJB")
                return NewServiceId(session, op.Substring(3, op.Length - 3 - "AsString".Length));
            throw new IRMError(op, "The operation is not served by the stand-in server.", op);
        }

        #region Sessions and hosts

        string NewSession(string op, string user, string password, string dataSource, string hostName)
        {
            if (seed.SelectSingleNode("DataSources/Item[@JNDIName=" + Quote(dataSource) + "]") == null)
                throw new IRMError(op, "The data source is not known.", dataSource);
            XmlElement account = (XmlElement)Host(op, hostName).SelectSingleNode("User[@Name=" + Quote(user) + "]");
            if (account == null || account.GetAttribute("Password") != password)
                throw new IRMError(op, "The user name or password is not valid.", user);
            Session session = new Session();
            session.User = user;
            return NewServiceId(session, "ClientController");
        }

        string NewServiceId(Session session, string controller)
        {
            string id = Guid.NewGuid().ToString("N");
            serviceIds[id] = new KeyValuePair<Session, string>(session, controller);
            return id;
        }

        XmlElement Host(string op, string hostName)
        {
            XmlElement host = (XmlElement)seed.SelectSingleNode("Hosts/Host[@HostName=" + Quote(hostName) + "]");
            if (host == null)
                throw new IRMError(op, "The host was not found.", hostName);
            return host;
        }

        ContentStream Stream(string op, string id)
        {
            ContentStream s;
            if (!streams.TryGetValue(long.Parse(id), out s))
                throw new IRMError(op, "The content stream is not open.", id);
            return s;
        }

        static string Quote(string s)
        {
            return s.Contains("'") ? "\"" + s + "\"" : "'" + s + "'";
        }

        #endregion

        #region Components

        Component Get(string op, string id)
        {
            Component c;
            if (!components.TryGetValue(long.Parse(id), out c))
                throw new IRMError(op, "The file plan component was not found.", id);
            return c;
        }

        XmlElement Definition(string op, long defID)
        {
            XmlElement def;
            if (defID <= 0 || !definitions.TryGetValue(defID, out def))
                throw new IRMError(op, "The component definition was not found.", defID.ToString());
            return def;
        }

        long Add(string op, string xml, XmlElement def, long parentID)
        {
            Component parent;
            if (parentID == 0)
                throw new IRMError(op, "A file plan location is required.", "");
            if (!components.TryGetValue(parentID, out parent))
                throw new IRMError(op, "The file plan location was not found.", parentID.ToString());
            Component c = new Component();
            c.ID = nextID++;
            c.DefID = long.Parse(def.GetAttribute("FlPlnCmpntDefID"));
            c.ParentID = parentID;
            c.ViewID = parent.ViewID;
            c.Values = Apply(op, def, c.Values, xml);
            c.Values["FlPlnCmpntID"] = new string[] { c.ID.ToString() };
            c.Values["FlPlnCmpntDefID"] = new string[] { c.DefID.ToString() };
            components[c.ID] = c;
            return c.ID;
        }

        /// <summary>
        /// The values of a Fields document over the old ones, in any form the client writes: a
        /// List with a Selected item, v children, or text, which for a pick list may be an item's
        /// key or one of its shown values.
        /// </summary>
        Dictionary<string, string[]> Apply(string op, XmlElement def, Dictionary<string, string[]> old, string xml)
        {
            Dictionary<string, string[]> values = new Dictionary<string, string[]>(old);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlElement field in doc.DocumentElement.SelectNodes("Field"))
            {
                string column = field.GetAttribute("FlPlnCmpntAttrDefColNm");
                XmlElement template = (XmlElement)def.SelectSingleNode("Field[@FlPlnCmpntAttrDefColNm=" + Quote(column) + "]");
                if (template == null || template.GetAttribute("ReadOnly") == "1" || column == "FlPlnCmpntID" || column == "FlPlnCmpntDefID")
                    continue;
                XmlNode selected = field.SelectSingleNode("List/Item[@Selected='1']");
                XmlNodeList v = field.SelectNodes("v");
                string[] value;
                if (template.GetAttribute("MultiValuedFlg") == "1")
                    value = (v.Count > 0 ? v.Cast<XmlNode>().Select(n => n.InnerText) : field.InnerText.Split(','))
                        .Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
                else if (field.SelectSingleNode("List") != null)
                    value = new string[] { selected == null ? "" : Key((XmlElement)selected, column) };
                else
                {
                    string text = field.InnerText.Trim();
                    XmlElement item = template.SelectNodes("List/Item").Cast<XmlElement>()
                        .FirstOrDefault(i => Key(i, column) == text || i.Attributes.Cast<XmlAttribute>().Any(at => at.Value == text));
                    value = new string[] { item == null ? text : Key(item, column) };
                }
                values[column] = value;
            }
            foreach (XmlElement template in def.SelectNodes("Field[@Mandatory='1']"))
            {
                string[] value;
                if (!values.TryGetValue(template.GetAttribute("FlPlnCmpntAttrDefColNm"), out value) || string.Join("", value).Length == 0)
                    throw new IRMError(op, "A value is required.", template.GetAttribute("Caption"));
            }
            return values;
        }

        static string Key(XmlElement item, string column)
        {
            return item.HasAttribute(column) ? item.GetAttribute(column) : item.GetAttribute("PckLstEntVal");
        }

        /// <summary>
        /// The definition's Field template with the component's values: text, v children for a
        /// multi-valued field, or Selected="1" on the chosen pick-list entry.
        /// </summary>
        string Fields(XmlElement def, Component c)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Fields");
            doc.AppendChild(root);
            foreach (XmlElement template in def.SelectNodes("Field"))
            {
                XmlElement field = (XmlElement)doc.ImportNode(template, true);
                root.AppendChild(field);
                field.SetAttribute("FlPlnCmpntDefID", def.GetAttribute("FlPlnCmpntDefID"));
                field.SetAttribute("FlPlnCmpntDefNm", def.GetAttribute("FlPlnCmpntDefNm"));
                string column = field.GetAttribute("FlPlnCmpntAttrDefColNm");
                string[] value = new string[0];
                if (c != null && !c.Values.TryGetValue(column, out value))
                    value = new string[0];
                XmlElement list = (XmlElement)field.SelectSingleNode("List");
                if (field.GetAttribute("MultiValuedFlg") == "1")
                {
                    foreach (string s in value)
                        field.AppendChild(doc.CreateElement("v")).InnerText = s;
                }
                else if (list != null)
                {
                    string chosen = value.Length > 0 ? value[0] : "";
                    XmlElement item = list.SelectNodes("Item").Cast<XmlElement>().FirstOrDefault(i => Key(i, column) == chosen);
                    if (item == null && chosen.Length > 0)
                    {
                        // A combo box keeps typed text as an entry of its own.
                        item = doc.CreateElement("Item");
                        item.SetAttribute("PckLstEntVal", chosen);
                        list.AppendChild(item);
                    }
                    if (item != null)
                        item.SetAttribute("Selected", "1");
                }
                else if (value.Length > 0)
                    field.InnerText = value[0];
            }
            return root.OuterXml;
        }

        #endregion

        #region Navigation

        string TargetItem(Component c)
        {
            XmlElement def = definitions[c.DefID];
            return Item("FlPlnCmpntID", c.ID, "FlPlnCmpntNm", c.Value("FlPlnCmpntNm"), "FlPlnCmpntCode", c.Value("FlPlnCmpntCode"),
                "FlPlnCmpntTtl", c.Value("FlPlnCmpntTtl"), "FlPlnCmpntDefID", c.DefID, "FlPlnCmpntDefNm", def.GetAttribute("FlPlnCmpntDefNm"),
                "FlPlnCmpntDefTyp", def.GetAttribute("FlPlnCmpntDefTyp"), "FlPlnViewID", c.ViewID, "FlPlnViewNm", views[c.ViewID].Value("FlPlnViewNm"),
                "HasTgt", components.Values.Any(t => t.ParentID == c.ID) ? 1 : 0, "SecClsID", 0, "SecClsLvl", 0);
        }

        /// <summary>
        /// The view's name, then each component's name (option 1) or code (option 2) from the top
        /// down, joined by '/'.
        /// </summary>
        string FullPath(string op, long id, long viewID, int option)
        {
            string path = "";
            while (id != 0)
            {
                Component c = Get(op, id.ToString());
                path = "/" + c.Value(option == 2 ? "FlPlnCmpntCode" : "FlPlnCmpntNm") + path;
                viewID = c.ViewID;
                id = c.ParentID;
            }
            if (!views.ContainsKey(viewID))
                throw new IRMError(op, "The file plan view was not found.", viewID.ToString());
            return views[viewID].Value("FlPlnViewNm") + path;
        }

        long IdByFullPath(string op, string fullPath, int option)
        {
            string[] parts = fullPath.Split('/');
            Component view = views.Values.FirstOrDefault(v => v.Value("FlPlnViewNm") == parts[0]);
            if (view == null)
                throw new IRMError(op, "The file plan path was not found.", fullPath);
            long id = 0;
            for (int i = 1; i < parts.Length; i++)
            {
                Component c = components.Values.FirstOrDefault(t => t.ParentID == id && t.ViewID == view.ID
                    && t.Value(option == 2 ? "FlPlnCmpntCode" : "FlPlnCmpntNm") == parts[i]);
                if (c == null)
                    throw new IRMError(op, "The file plan path was not found.", fullPath);
                id = c.ID;
            }
            return id;
        }

        #endregion

        static string List(IEnumerable<string> items)
        {
            return "<List>" + string.Concat(items) + "</List>";
        }

        static string Item(params object[] nameValues)
        {
            string item = "<Item";
            for (int i = 0; i < nameValues.Length; i += 2)
                item += " " + nameValues[i] + "=\"" + SecurityElement.Escape(Convert.ToString(nameValues[i + 1])) + "\"";
            return item + " />";
        }
    }
}
