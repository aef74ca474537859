namespace Tormera.Communications.Gui.Channels
{
    using System;
    using System.Windows.Forms;

    public class ChannelListViewItem : ListViewItem
    {
        public ChannelListViewItem(IChannel channel)
        {
            this.Channel = channel;
            Name = Convert.ToString(Channel.Name);
            Text = channel.Name;
            ImageIndex = GetImageIndexByChannelFullName(channel.GetType().FullName);
            AddSubItem("Status", channel.StatusText);
        }

        private void AddSubItem(string name, string text)
        {
            var si = new ListViewSubItem
            {
                Name = name,
                Text = text,
            };

            this.SubItems.Add(si);
        }

        public IChannel Channel { get; private set; }

        public static void InitializeListViewColumns(ListView view)
        {
            view.Columns.Add("Name", ChannelListViewItemText.NameColumnText, 200);
            view.Columns.Add("Description", ChannelListViewItemText.StatusColumnText, 200);
        }
        
        internal static int GetImageIndexByChannelFullName(string typeName)
        {
            return typeName switch
            {
                "Tormera.Communications.RS232Channel" => 0,
                "Tormera.Communications.ModemChannel" => 1,
                "Tormera.Communications.TcpChannel" => 2,
                "Tormera.Communications.PermanentNetworkConnection" => 3,
                "Tormera.Communications.DialUpNetworkConnection" => 4,
        #if !CommServer
                "Tormera.Communications.Sabre.SabreUsbChannel" => 5,
        #endif
                _ => 0,
            };
        }
    }
}
