/*
 * Checks chatSimplified's MainViewModel and MessageConverter against the chat message types. Both
 * panels must start with the same five-message greeting, held as separate collections. A converted
 * sent message must land only in the panel it is added to. The converter must throw
 * InvalidCastException on inputs of the wrong type.
 */
using System;
using System.Linq;
using Telerik.Windows.Controls.ConversationalUI;
using Xunit;

namespace chatSimplified.Tests
{
    public class ChatTests
    {
        /// <summary>
        /// A message type that is neither TextMessage nor a record, used only to make
        /// ConvertMessage fail.
        /// </summary>
        private class OtherMessage : MessageBase
        {
        }

        [Fact]
        public void EachPanelGetsItsOwnGreetingThroughTheConverter()
        {
            MainViewModel model = new MainViewModel();
            MessageConverter converter = new MessageConverter();
            string[] texts = { "Hi", "Hello", "How are you?", "I'm Good, you?", "Not bad" };

            Assert.NotSame(model.Chat1Messages, model.Chat2Messages);
            foreach (var messages in new[] { model.Chat1Messages, model.Chat2Messages })
            {
                Assert.Equal(texts, messages.Select(m => m.Text));
                // Authors alternate starting with FirstAuthor, so the five messages run first,
                // second, first, second, first.
                Assert.Equal(new[] { model.FirstAuthor, model.SecondAuthor, model.FirstAuthor, model.SecondAuthor, model.FirstAuthor },
                    messages.Select(m => m.MsgAuthor));
                foreach (TextMessageObject record in messages)
                {
                    // Each record must come back as a TextMessage with the same Author instance,
                    // text and date, which RadChat's Refresh relies on when it casts the converted
                    // item.
                    TextMessage shown = Assert.IsType<TextMessage>(converter.ConvertItem(record));
                    Assert.Same(record.MsgAuthor, shown.Author);
                    Assert.Equal(record.Text, shown.Text);
                    Assert.Equal(record.CreationDate, shown.CreationDate);
                }
            }
            Assert.Equal("user1", model.FirstAuthor.Name);
            Assert.Equal("user2", model.SecondAuthor.Name);
        }

        [Fact]
        public void SentMessageIsAddedToItsOwnPanelOnly()
        {
            MainViewModel model = new MainViewModel();
            DateTime sent = DateTime.Now;

            object item = new MessageConverter().ConvertMessage(new TextMessage(model.FirstAuthor, "See you", sent));
            TextMessageObject record = Assert.IsType<TextMessageObject>(item);
            Assert.Same(model.FirstAuthor, record.MsgAuthor);
            Assert.Equal("See you", record.Text);
            Assert.Equal(sent, record.CreationDate);

            model.Chat1Messages.Add(record);
            // The five greeting messages plus the one added make six, while Chat2Messages stays at
            // five, showing the two panels share no list.
            Assert.Equal(6, model.Chat1Messages.Count);
            Assert.Same(record, model.Chat1Messages.Last());
            Assert.Equal(5, model.Chat2Messages.Count);
            Assert.DoesNotContain(record, model.Chat2Messages);
        }

        [Fact]
        public void ConverterRejectsWhatIsNotATextRecordOrTextMessage()
        {
            MessageConverter converter = new MessageConverter();

            Assert.Throws<InvalidCastException>(() => converter.ConvertItem("Hi"));
            Assert.Throws<InvalidCastException>(() => converter.ConvertMessage(new OtherMessage()));
        }
    }
}
