// Stand-in for Telerik UI for WPF, which can't be had here: a plain chat panel and view-model base.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.ConversationalUI;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Only the event is declared in this stub, whereas Telerik's ViewModelBase also provides
    /// OnPropertyChanged methods that raise it.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Lists each item of DataSource as MessageConverter gives it, and sends what is typed in its box
    /// as CurrentAuthor when Enter is pressed.
    /// </summary>
    public class RadChat : DockPanel
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(nameof(DataSource),
            typeof(IEnumerable), typeof(RadChat), new PropertyMetadata((d, e) => ((RadChat)d).OnDataSourceChanged(e)));
        public static readonly DependencyProperty MessageConverterProperty = DependencyProperty.Register(nameof(MessageConverter),
            typeof(IMessageConverter), typeof(RadChat), new PropertyMetadata((d, e) => ((RadChat)d).Refresh()));
        public static readonly DependencyProperty CurrentAuthorProperty = DependencyProperty.Register(nameof(CurrentAuthor),
            typeof(Author), typeof(RadChat));

        private readonly ListBox messages = new ListBox();
        private readonly TextBox input = new TextBox();

        public RadChat()
        {
            SetDock(input, Dock.Bottom);
            Children.Add(input);
            Children.Add(messages);
            input.KeyDown += OnInputKeyDown;
        }

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public IMessageConverter MessageConverter
        {
            get { return (IMessageConverter)GetValue(MessageConverterProperty); }
            set { SetValue(MessageConverterProperty, value); }
        }

        public Author CurrentAuthor
        {
            get { return (Author)GetValue(CurrentAuthorProperty); }
            set { SetValue(CurrentAuthorProperty, value); }
        }

        private void OnDataSourceChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is INotifyCollectionChanged oldSource)
                oldSource.CollectionChanged -= OnDataSourceCollectionChanged;
            if (e.NewValue is INotifyCollectionChanged newSource)
                newSource.CollectionChanged += OnDataSourceCollectionChanged;
            Refresh();
        }

        private void OnDataSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        private void Refresh()
        {
            messages.Items.Clear();
            if (DataSource == null || MessageConverter == null)
                return;
            foreach (object item in DataSource)
            {
                // Every converted item is cast to TextMessage, so any other message kind throws in
                // this stub, unlike Telerik's RadChat, which also shows other kinds such as cards.
                TextMessage message = (TextMessage)MessageConverter.ConvertItem(item);
                messages.Items.Add(message.Author.Name + ": " + message.Text);
            }
        }

        private void OnInputKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter || string.IsNullOrWhiteSpace(input.Text))
                return;
            TextMessage message = new TextMessage(CurrentAuthor, input.Text, DateTime.Now);
            ((IList)DataSource).Add(MessageConverter.ConvertMessage(message));
            input.Clear();
        }
    }
}
