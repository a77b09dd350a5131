/*
 * Searches venues as the user types and lists each match once per city in the grid. Every text
 * change clears the grid, picks a country code from the checked radio button or the saved setting,
 * and reruns the search. A venue matches when its name contains the search text, ignoring case,
 * and its country code equals the chosen one. Venue and city IDs sit in hidden columns so a
 * double-click can read them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CALMEREN
{
    public partial class SearchCRM : Form
    {
        public int VenueID { get; set; }
        public int CityID { get; set; }
        public SearchCRM()
        {
            InitializeComponent();
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            venuesGridView.Rows.Clear();
            // The saved setting is only the fallback, so the search still runs when neither radio
            // button is checked.
            string countrycode = ZALTEREN.Properties.Settings.Default.CountryCode;
            if(radioUS.Checked)
                countrycode = "US";
            if (radioNZ.Checked)
                countrycode = "NZ";

            // An empty box matches every venue, because any name contains the empty string.
            SearchCRMVenue(textBox1.Text, countrycode);
        }

        public void SearchCRMVenue(string venue, string countryCode)
        {
            Console.WriteLine("Searching CRM Venue for " + venue + " @ " + countryCode);
            DBConnection dBConnection = new DBConnection();
            dBConnection.GetDbConnection();

            // Filtering happens in memory after loading all venues, and each match costs one more
            // query for its cities.
            List<Venues> VenueList = dBConnection.GetAllVenues();
            for (int j = 0; j < VenueList.Count; j++)
            {
                // ToUpper on both sides makes "arena" match "City Arena".
                if (VenueList[j].VenueName.ToUpper().Contains(venue.ToUpper()))
                {
                    if(VenueList[j].CountryCode == countryCode)
                    {
                        List<Venues> citylist = dBConnection.GetVenueCitys(VenueList[j].VenueID);
                        for (int k = 0; k < citylist.Count; k++)
                        {
                            // Values follow column order: hidden venue ID, hidden city ID, then
                            // the visible "Name, City" text.
                            venuesGridView.Rows.Add(VenueList[j].VenueID, citylist[k].CityID, VenueList[j].VenueName + ", " + citylist[k].VenueCity);
                        }
                    }
                    
                }
            }
            dBConnection.CloseDbConnection();
        }

        private void VenuesGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header was clicked.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                int id = Convert.ToInt32(venuesGridView.Rows[e.RowIndex].Cells[0].Value);
                int cityid = Convert.ToInt32(venuesGridView.Rows[e.RowIndex].Cells[1].Value);

                MessageBox.Show("venid:" + id + "\n\ncityid" + cityid);
            }
        }

        private void LblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SearchCRM_Load(object sender, EventArgs e)
        {
            // A setting other than "US" or "NZ" leaves both buttons unchecked.
            if(ZALTEREN.Properties.Settings.Default.CountryCode == "US")
            {
                radioUS.Checked = true;
                radioNZ.Checked = false;
            }

            if (ZALTEREN.Properties.Settings.Default.CountryCode == "NZ")
            {
                radioNZ.Checked = true;
                radioUS.Checked = false;
            }
        }
    }
}
