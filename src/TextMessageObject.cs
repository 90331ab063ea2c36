/*
 * Plain data item holding one chat message's text, author and timestamp.
 */
using System;
using Telerik.Windows.Controls.ConversationalUI;

namespace chatSimplified
{
    class TextMessageObject
    {
        public string Text { get; set; }
        public Author MsgAuthor { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
