/*
 * Tracks the delivery state of an outgoing message. CreateMessage wraps a payload with an id, the
 * creation time and the unsent state, and ChangeStatus later moves it among the three integer
 * states defined below.
 */
using System;

namespace Rain.Data
{
    public class MessageOut
    {
        public int MsgID;
        public Object Msg;
        public int Status;
        public string ErrMsg;
        public DateTime TimeStamp;

        public MessageOut(Object cmd, int id)
        {
            MsgID = id;
            Msg = cmd;
            Status = MessageStatus.MSG_UNSEND;
            TimeStamp = DateTime.Now;
            ErrMsg = null;
        }
    }

    public static class MessageStatus
    {
        public const int MSG_UNSEND = 0;
        public const int MSG_SENDED = 1;
        public const int MSG_ERR = 2;

        public static MessageOut CreateMessage(Object msg, int id)
        {
            return new MessageOut(msg, id);
        }

        public static void ChangeStatus(MessageOut ms, int status, string errMsg = null)
        {
            // Values outside 0 to 2 are ignored without error, so the message keeps its previous
            // state.
            if (status >= MSG_UNSEND && status <= MSG_ERR)
            {
                ms.Status = status;
                // A null or empty message keeps any earlier error text, so a later status change
                // does not clear it.
                if (!string.IsNullOrEmpty(errMsg))
                    ms.ErrMsg = errMsg;
            }
        }
    }
}
