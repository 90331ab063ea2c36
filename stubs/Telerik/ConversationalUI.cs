// Stand-in for Telerik UI for WPF, which can't be had here: the chat's message types that chatSimplified uses.
using System;

namespace Telerik.Windows.Controls.ConversationalUI
{
    public class Author
    {
        public Author(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public abstract class MessageBase
    {
    }

    public class TextMessage : MessageBase
    {
        public TextMessage(Author author, string text, DateTime creationDate)
        {
            Author = author;
            Text = text;
            CreationDate = creationDate;
        }

        public Author Author { get; }
        public string Text { get; }
        public DateTime CreationDate { get; }
    }

    /// <summary>
    /// Maps a chat's data items to messages (ConvertItem) and sent messages back to items (ConvertMessage).
    /// </summary>
    public interface IMessageConverter
    {
        MessageBase ConvertItem(object item);
        object ConvertMessage(MessageBase message);
    }
}
