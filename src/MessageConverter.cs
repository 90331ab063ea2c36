/*
 * Translates app items to the chat control's TextMessage and back, copying author, text and
 * creation date unchanged each way.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ConversationalUI;

namespace chatSimplified
{
    class MessageConverter : IMessageConverter
    {
        public MessageBase ConvertItem(object item)
        {
            // This is a direct cast, so an item of any other type throws InvalidCastException.
            TextMessageObject msgObj = (TextMessageObject)item;
            return new TextMessage(msgObj.MsgAuthor, msgObj.Text, msgObj.CreationDate);
        }

        public object ConvertMessage(MessageBase message)
        {
            // As in ConvertItem, a message of any other type throws InvalidCastException rather
            // than returning null.
            TextMessage textmessage = (TextMessage)message;
            return new TextMessageObject
            {
                MsgAuthor = textmessage.Author,
                Text = textmessage.Text,
                CreationDate = textmessage.CreationDate
            };
        }
    }
}
