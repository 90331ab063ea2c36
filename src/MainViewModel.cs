/*
 * Supplies the data for two chat views: two separate message lists, each seeded with the same
 * five-message exchange alternating between two authors. Both lists share the same two Author
 * objects, and each message takes its timestamp from DateTime.Now when the constructor adds it.
 */
using System;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ConversationalUI;

namespace chatSimplified
{
    class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Each view gets its own collection, so messages added to one chat never appear in the
        /// other; the observable type reports such additions to any bound view.
        /// </summary>
        public ObservableCollection<TextMessageObject> Chat1Messages { get; set; }
        public ObservableCollection<TextMessageObject> Chat2Messages { get; set; }
        public Author FirstAuthor { get; set; }
        public Author SecondAuthor { get; set; }

        public MainViewModel()
        {
            Chat1Messages = new ObservableCollection<TextMessageObject>();
            Chat2Messages = new ObservableCollection<TextMessageObject>();
            // These two instances are reused for every message in both lists, so a user is the
            // same object across both chats.
            FirstAuthor = new Author("user1");
            SecondAuthor = new Author("user2");

            // first chat
            Chat1Messages.Add(new TextMessageObject { Text = "Hi", MsgAuthor = FirstAuthor, CreationDate = DateTime.Now });
            Chat1Messages.Add(new TextMessageObject { Text = "Hello", MsgAuthor = SecondAuthor, CreationDate = DateTime.Now });
            Chat1Messages.Add(new TextMessageObject { Text = "How are you?", MsgAuthor = FirstAuthor, CreationDate = DateTime.Now });
            Chat1Messages.Add(new TextMessageObject { Text = "I'm Good, you?", MsgAuthor = SecondAuthor, CreationDate = DateTime.Now });
            Chat1Messages.Add(new TextMessageObject { Text = "Not bad", MsgAuthor = FirstAuthor, CreationDate = DateTime.Now });

            // second chat
            Chat2Messages.Add(new TextMessageObject { Text = "Hi", MsgAuthor = FirstAuthor, CreationDate = DateTime.Now });
            Chat2Messages.Add(new TextMessageObject { Text = "Hello", MsgAuthor = SecondAuthor, CreationDate = DateTime.Now });
            Chat2Messages.Add(new TextMessageObject { Text = "How are you?", MsgAuthor = FirstAuthor, CreationDate = DateTime.Now });
            Chat2Messages.Add(new TextMessageObject { Text = "I'm Good, you?", MsgAuthor = SecondAuthor, CreationDate = DateTime.Now });
            Chat2Messages.Add(new TextMessageObject { Text = "Not bad", MsgAuthor = FirstAuthor, CreationDate = DateTime.Now });
        }
    }
}
