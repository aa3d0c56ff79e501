/*
 * Keeps an in-memory directory of entries, each made of an address, phone, schedule and name typed
 * into four text boxes. Each entry is held at one shared index across four parallel lists, with
 * counter tracking the last used index. Adding appends to all four lists and to the spisok
 * display. Searching scans indices 0..counter for an exact field match. The text-changed handlers
 * enable each button only when its input is non-empty, and clearing resets lists, display and
 * counter together.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Project02
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The four lists are parallel: index i in each belongs to the same entry, so they are only
        /// ever added to or cleared together.
        /// </summary>
        public List<string> addresslist = new List<string>();
        public List<string> phonelist = new List<string>();
        public List<string> timelist = new List<string>();
        public List<string> namelist = new List<string>();
        public string address;
        public string phone;
        public string time;
        public string name;
        /// <summary>
        /// Last valid index in the lists, -1 when they are empty; after each Write or Clear it
        /// equals the list count minus one.
        /// </summary>
        public int counter = -1;
        public MainWindow()
        {
            InitializeComponent();
        }

        public void addressline_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The same all-four-non-empty check runs in each of the four handlers, so Write
            // follows whichever box changed last.
            if (addressline.Text != "" && phoneline.Text != "" && timeline.Text != "" && nameline.Text != "")
                Write.IsEnabled = true;
            else Write.IsEnabled = false;
        }

        public void phoneline_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (addressline.Text != "" && phoneline.Text != "" && timeline.Text != "" && nameline.Text != "")
                Write.IsEnabled = true;
            else Write.IsEnabled = false;
        }

        public void timeline_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (addressline.Text != "" && phoneline.Text != "" && timeline.Text != "" && nameline.Text != "")
                Write.IsEnabled = true;
            else Write.IsEnabled = false;
        }

        public void nameline_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (addressline.Text != "" && phoneline.Text != "" && timeline.Text != "" && nameline.Text != "")
                Write.IsEnabled = true;
            else Write.IsEnabled = false;
        }

        public void searchline_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (searchline.Text != "")
                Find.IsEnabled = true;
            else Find.IsEnabled = false;
        }

        public void spisok_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (spisok.Text != "")
                Clear.IsEnabled = true;
            else Clear.IsEnabled = false;
        }

        public void Write_Click(object sender, RoutedEventArgs e)
        {

            address = addressline.Text;
            phone = phoneline.Text;
            time = timeline.Text;
            name = nameline.Text;
            addresslist.Add(address);
            phonelist.Add(phone);
            timelist.Add(time);
            namelist.Add(name);
            // Making spisok non-empty fires spisok_TextChanged, which enables Clear.
            spisok.Text += "Адрес: " + address + "\n" + "Телефон: " + phone + "\n" + "Расписание: " + time + "\n" + "Имя человека/Название компании: " + name + "\n" + "-----------------------------\n";
            // Emptying the boxes fires their TextChanged handlers, which disable Write until all
            // four are filled again.
            addressline.Text = "";
            phoneline.Text = "";
            timeline.Text = "";
            nameline.Text = "";
            counter += 1;
        }

        public void Find_Click(object sender, RoutedEventArgs e)
        {
            string text = searchline.Text;
            // Emptying searchline disables Find through its handler until new text is typed.
            searchline.Text = "";
            Result.Text = "";
            // The bound is inclusive because counter is the last index, not the count.
            for (int i = 0; i <= counter; i++)
            {
                // Matches are exact and case-sensitive, and each match overwrites Result, so the
                // highest matching index wins: with two entries both having phone 123, the second
                // is shown. If nothing matches, Result stays empty.
                if (addresslist[i] == text)
                {
                    Result.Text = "Адрес: " + addresslist[i] + "\n" + "Телефон: " + phonelist[i] + "\n" + "Расписание: " + timelist[i] + "\n" + "Имя человека/Название компании: " + namelist[i] + "\n";
                }
                if (phonelist[i] == text)
                {
                    Result.Text = "Адрес: " + addresslist[i] + "\n" + "Телефон: " + phonelist[i] + "\n" + "Расписание: " + timelist[i] + "\n" + "Имя человека/Название компании: " + namelist[i] + "\n";
                }
                if (timelist[i] == text)
                {
                    Result.Text = "Адрес: " + addresslist[i] + "\n" + "Телефон: " + phonelist[i] + "\n" + "Расписание: " + timelist[i] + "\n" + "Имя человека/Название компании: " + namelist[i] + "\n";
                }
                if (namelist[i] == text)
                {
                    Result.Text = "Адрес: " + addresslist[i] + "\n" + "Телефон: " + phonelist[i] + "\n" + "Расписание: " + timelist[i] + "\n" + "Имя человека/Название компании: " + namelist[i] + "\n";
                }
            }
        }

        public void Clear_Click(object sender, RoutedEventArgs e)
        {
            // When the display is already empty, nothing is reset.
            if (spisok.Text != "")
            {
                spisok.Text = "";
                Result.Text = "";
                addresslist.Clear();
                phonelist.Clear();
                timelist.Clear();
                namelist.Clear();
                // Back to -1 so the next Write makes counter 0, matching the single entry at index
                // 0.
                counter = -1;
            }
        }
    }
}
