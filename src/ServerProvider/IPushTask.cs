using quaridex.DAL.dtos.impl;

namespace quaridex.ServerProvider
{
    /// <summary>
    /// Interface for tasks only allows to use 
    /// the supported methods by the deamon.
    /// </summary>
    public interface IPushTask
    {
        /// <summary>
        /// The only operations a push task offers to the daemon.
        /// </summary>
        void AddPushMessage(PushMessageDTO pm);
        void DeletePushMessage(PushMessageDTO pm);
        void Initialize();
        void PrintBon(PushMessageDTO pm);
    }
}
