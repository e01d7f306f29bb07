using System;

namespace IRM
{
    /// <summary>
    /// The calls that a host program makes on the IRM client library.
    /// </summary>
    public interface IRMOperations
    {
        bool Login();

        void Logout();

        long CreateComponent(long ComponentTypeID);

        bool UploadContent(string filename, long ComponentID, string hostName);

        string GetComponent(long ComponentID);

        bool UpdateComponent(long ComponentID, string ComponentXml);
    }
}
