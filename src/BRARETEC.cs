/*
 * Runs a venue check-in questionnaire: the user picks a venue and city, answers sixteen question
 * boxes plus a notes box and contact name, chooses a rating, and saves. Loading fills the state
 * list and the venue list, picking a venue fills that venue's cities, and picking a city reads
 * stored ratings to color the rating labels and select the state. Saving validates the inputs and
 * builds a plain-text report that goes to the clipboard. Existing venue/city pairs then have older
 * completed records archived before being updated, new ones are inserted, and a log entry and call
 * report follow before the form closes. Each database-touching handler opens its own DBConnection
 * and closes it before it returns.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CALMEREN
{
    public partial class BRARETEC : Form
    {
        /// <summary>
        /// mf is the form passed to the constructor; the "Add to HTR" button calls back into it.
        /// </summary>
        private WeeklyReport wk; private MainForm mf;
        public string VenueName { get; set; }
        public string VenueCity { get; set; }
        public string VenueID { get; set; }



        /// <summary>
        /// InitializeComponent must run before LoadForm, because LoadForm fills combo boxes that
        /// InitializeComponent creates.
        /// </summary>
        public BRARETEC(MainForm m)
        {
            InitializeComponent();
            mf = m;

            LoadForm();
        }

        /// <summary>
        /// Both fill methods clear their combo box first, so calling LoadForm again replaces the
        /// lists rather than appending to them.
        /// </summary>
        public void LoadForm()
        {
            Console.WriteLine("Loading BRARETEC Form");
            AddStates();
            GetAllVenues();
        }

        /// <summary>
        /// Resolves the venue ID from the text shown in comboVenue and then lists the cities linked
        /// to that venue. Items.Contains uses string equality, which is case-sensitive, so "Reno"
        /// and "RENO" both appear while exact repeats appear once.
        /// </summary>
        public void GetAllCities()
        {
            comboCity.Items.Clear();
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            int venID = dbCon.GetVenueID(comboVenue.Text);
            List<Venues> cityList = dbCon.GetVenueCitys(venID);
            for (int i=0; i<cityList.Count; i++)
            {
                if(comboCity.Items.Contains(cityList[i].VenueCity) == false)
                {
                    comboCity.Items.Add(cityList[i].VenueCity);
                }
            }
            dbCon.CloseDbConnection();
        }

        /// <summary>
        /// Same de-duplication as GetAllCities, applied to every venue name returned by the
        /// database.
        /// </summary>
        public void GetAllVenues()
        {
            comboVenue.Items.Clear();
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            List<Venues> venueList = dbCon.GetAllVenues();
            for (int i = 0; i < venueList.Count; i++)
            {
                if (comboVenue.Items.Contains(venueList[i].VenueName) == false)
                {
                    comboVenue.Items.Add(venueList[i].VenueName);
                }
            }
            dbCon.CloseDbConnection();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void textBox7_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The order matters. Validate first, then copy the report, then archive and update (or
        /// insert), then log, and close only if every save step succeeded. Any failed save shows an
        /// error, closes the connection and returns, leaving the form open with its inputs intact.
        /// </summary>
        private void btnSaveBRARETEC_Click(object sender, EventArgs e)
        {
            // These hold the venue's stored current rating and previous ratings 1 to 5. They stay
            // null when no rating rows are found, and the first five are passed to
            // UpdateVenueRating.
            string OLDRATING1 = null, OLDRATING2 = null, OLDRATING3 = null, OLDRATING4 = null, OLDRATING5 = null, OLDRATING6 = null;
            

           

            // The connection opens before validation, so the validation-failure branch must close
            // it itself.
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            if (CheckAllFields() == false)
            {
                System.Console.WriteLine("BLANK FORM SOMEWHERE");
                MessageBox.Show("Please complete all fields", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dbCon.CloseDbConnection();
            }
            else
            {


                // The report puts the free-form notes first, then a dashed separator, the contact
                // name, and one labeled line per question in order Q1 to Q16. These labels are
                // worded independently of the on-form question labels, so edits to one do not
                // change the other.
                String braretecCopy = this.txtEXSNote.Text + "\r\n\r\n\r\n---------------------------------------------------------------------\r\n- Person you spoke with: " + this.txtSpokeWith.Text + "\r\n- Any new contacts to add to EXS: " + this.txtQ1.Text + "\r\n- Customer is happy with the Audio/Video quality: " + this.txtQ2.Text + "\r\n- System is online and teamviewer working, internet type: " + this.txtQ3.Text + "\r\n- System up to date with music, Customer knows how to do this: " + this.txtQ4.Text + "\r\n- Do they use Custom Playlists or Which OD Playlists do they use?: " + this.txtQ5.Text + "\r\n- Does ANYONE require any new or additional training at this time: " + this.txtQ6.Text + "\r\n- Are they running any advertisements? If so, how often?: " + this.txtQ7.Text + "\r\n- Are they using the scheduler? For What? How many events?: " + this.txtQ8.Text + "\r\n- Do they have Custom Frames? Are they active? How Many?: " + this.txtQ9.Text + "\r\n- Are they using Tickers or RSS Feeds? If so, for what?: " + this.txtQ10.Text + "\r\n- Are they using A/V Promos? For What? How Often?: " + this.txtQ11.Text + "\r\n- Do they use the Remote App? Do they like it? How many users?: " + this.txtQ12.Text + "\r\n- Are they aware of the Random Number Generator?: " + this.txtQ13.Text + "\r\n- Are they interested in Pub Trivia or Bar Beats Bingo?: " + this.txtQ14.Text + "\r\n- Do they receive and read the All The Juice newletter (email): " + this.txtQ15.Text + "\r\n- Do they have any comments, questions or concers?: " + this.txtQ16.Text + "\r\n---------------------------------------------------------------------\r\n";


                System.Console.WriteLine(braretecCopy);
                // The clipboard is set before any database write, so the report stays on the
                // clipboard even if a later save fails. Clipboard.SetText rejects null or empty
                // text, but this string always contains the literal labels.
                Clipboard.SetText(braretecCopy);

                // exists only changes after a save succeeds, so it is still 0 at both of its
                // checks below.
                int exists = 0;
                // A known venue/city pair takes the archive-and-update path, and anything else is
                // inserted as a new rated venue.
                if(dbCon.DoesVenueExist(comboVenue.Text, comboCity.Text) == true && exists == 0)
                {
                    // When several rating rows come back, the loop overwrites the values each
                    // time, so the last row's ratings are the ones used.
                    List<Venues> venueList = dbCon.GetPreviousRatings(comboVenue.Text, comboCity.Text);
                    for (int i = 0; i < venueList.Count; i++)
                    {
                        OLDRATING1 = venueList[i].CurrentRating;
                        OLDRATING2 = venueList[i].PreviousRating1;
                        OLDRATING3 = venueList[i].PreviousRating2;
                        OLDRATING4 = venueList[i].PreviousRating3;
                        OLDRATING5 = venueList[i].PreviousRating4;
                        OLDRATING6 = venueList[i].PreviousRating5;

                    }
                    // Every completed record whose venue name and city match the combo text,
                    // ignoring case, is copied to the old-rating store. exists is not changed
                    // inside this loop, so more than one match means more than one archived copy.
                    List<Venues> fullVenueList = dbCon.GetAllCompletedAMCs();
                    for (int i = 0; i < fullVenueList.Count; i++)
                    {
                        if(fullVenueList[i].VenueName.ToUpper() == comboVenue.Text.ToUpper() && fullVenueList[i].VenueCity.ToUpper() == comboCity.Text.ToUpper() && exists == 0)
                        {
                            System.Console.WriteLine("---->>>  Found venue {0} - Date {1} - City {2}", fullVenueList[i].VenueName, fullVenueList[i].LastContact, fullVenueList[i].VenueCity);
                            // LastDate is re-rendered with the "G" pattern, the current culture's
                            // short date followed by its long time.
                            string dt = Convert.ToDateTime(fullVenueList[i].LastDate).ToString("G");
                            bool success = dbCon.AddOldRating(fullVenueList[i].VenueName, fullVenueList[i].VenueCity, fullVenueList[i].VenueState, fullVenueList[i].LastContact, dt, fullVenueList[i].CurrentRating, fullVenueList[i].Tech, fullVenueList[i].CountryCode, fullVenueList[i].BRARETECNote);
                            if (success)
                            {
                                System.Console.WriteLine("OLD VENUE MOVED");
                            }
                            else
                            {
                                // Returning here skips UpdateVenueRating, so the venue's current
                                // record is left as it was when archiving fails.
                                MessageBox.Show("There was an error moving the old information to database.\n\nOld Rating Move Error\n\nContact your Administrator ASAP", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dbCon.CloseDbConnection();
                                return;
                            }
                        }

                    }

                    System.Console.WriteLine("--- updating venue...");
                    // Passes the new rating, the signed-in user from settings, the five stored
                    // ratings read above and the full report text.
                    bool success2 = dbCon.UpdateVenueRating(comboVenue.Text, comboCity.Text, comboState.Text, txtSpokeWith.Text, comboRating.Text, ZALTEREN.Properties.Settings.Default.CurrentUser, OLDRATING1, OLDRATING2, OLDRATING3, OLDRATING4, OLDRATING5, braretecCopy);

                    if (success2)
                    {
                        exists = exists + 1;
                        MessageBox.Show("BRARETEC For " + comboVenue.Text + " has been saved and copied to clipboard!", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        MessageBox.Show("There was an error saving the BRARETEC to database.\n\nContact your Administrator ASAP", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dbCon.CloseDbConnection();
                        return;
                    }




                }
                else
                {
                    System.Console.WriteLine("adding new venue...");
                    bool success2 = dbCon.AddNewVenueRating(comboVenue.Text, comboCity.Text, comboState.Text, txtSpokeWith.Text, comboRating.Text, ZALTEREN.Properties.Settings.Default.CurrentUser, braretecCopy);
                    if (success2)
                    {
                        exists = exists + 1;
                        MessageBox.Show("BRARETEC For " + comboVenue.Text + " has been saved and copied to clipboard!", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        MessageBox.Show("There was an error saving the BRARETEC to database.\n\nContact your Administrator ASAP", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dbCon.CloseDbConnection();
                        return;
                    }

                }
                // The results of the log and call-report calls are not checked, and the form
                // closes regardless of them.
                dbCon.AddToLogs(ZALTEREN.Properties.Settings.Default.FullName, "BRARETEC Saved for " + comboVenue.Text.ToUpper() + " Rating: " + comboRating.Text.ToUpper());
                dbCon.AddCallReport(comboVenue.Text.ToUpper(), comboCity.Text.ToUpper(), "BRARETEC", txtEXSNote.Text);
                dbCon.CloseDbConnection();
                this.Close();

            }
        }

        /// <summary>
        /// Collects every failure instead of stopping at the first, so the console lists each blank
        /// question box. IsNullOrEmpty treats text made only of spaces as filled in.
        /// </summary>
        private bool CheckAllFields()
        {
            bool allFieldsPopulated = true;
            int Num = 16;

            // Only TextBoxes that are direct children of a GroupBox on the form are visited. The
            // question boxes all sit in groupBox3.
            foreach (var gb in this.Controls.OfType<GroupBox>())
            {
                foreach (var tx in gb.Controls.OfType<TextBox>())
                {
                    
                    // Num counts down once per box whose name contains "txtQ", and a box is
                    // checked only when its name equals "txtQ" + Num at that point. The designer
                    // adds them as txtQ16, txtQ15 … txtQ1, so the first box seen is txtQ16 with
                    // Num 16, the next is txtQ15 with Num 15, and so on. If that add order
                    // changes, any box that falls out of step is silently not checked.
                    if (tx.Name.Contains("txtQ"))
                    {
                        if(tx.Name == "txtQ" + Num.ToString())
                        {
                            if (String.IsNullOrEmpty(tx.Text))
                            {
                                allFieldsPopulated = false;
                                System.Console.WriteLine("Blank entry @ {0}", tx.Name);
                            }
                        }
                        
                        Num--;
                    }
                }
            }

            //now check txt ex note
            if (String.IsNullOrEmpty(txtEXSNote.Text)) allFieldsPopulated = false;
            //check txt spoke with
            if (String.IsNullOrEmpty(txtSpokeWith.Text)) allFieldsPopulated = false;
            //check venue
            if (String.IsNullOrEmpty(comboVenue.Text)) allFieldsPopulated = false;
            //check state
            if (String.IsNullOrEmpty(comboState.Text)) allFieldsPopulated = false;
            //check city
            if (String.IsNullOrEmpty(comboCity.Text)) allFieldsPopulated = false;
            //check rating
            if (String.IsNullOrEmpty(comboRating.Text)) allFieldsPopulated = false;



            return allFieldsPopulated;
        }

        /// <summary>
        /// Despite the button's caption, this handler links the selected venue to a city. It reuses
        /// a matching city from the database, or creates the city if none matches.
        /// </summary>
        private void btnCreateNewCity_Click(object sender, EventArgs e)
        {



            int exists = 0;

            if(String.IsNullOrEmpty(comboVenue.Text) == true)
            {
                MessageBox.Show("Please select venue first", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                // InputBox returns an empty string when the user cancels, which skips the database
                // work but still reloads the city list below.
                string newCity = Microsoft.VisualBasic.Interaction.InputBox("Please enter a City", "GALVIVIO BRARETEC", "");
                if (String.IsNullOrEmpty(newCity) == false)
                {
                    DBConnection dbCon = new DBConnection();
                    dbCon.GetDbConnection();
                    List<Venues> cityList = dbCon.GetAllCities();
                    // The comparison against comboCity's items runs inside the loop over cityList,
                    // so it only happens when the database returns at least one city. A match
                    // rejects the entry without any change.
                    for (int i = 0; i < cityList.Count; i++)
                    {
                        for (int h = 0; h < comboCity.Items.Count; h++)
                        {
                            if(comboCity.GetItemText(comboCity.Items[h]).ToUpper() == newCity.ToUpper())
                            {
                                MessageBox.Show("That city already exists, please select it from the list.", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dbCon.CloseDbConnection();
                                return;
                            }
                        }
                        // Database names are compared trimmed and case-insensitively. exists then
                        // holds the found city ID, and 0 is treated as "not found".
                        if (cityList[i].VenueCity.ToUpper().Trim() == newCity.ToUpper().Trim())
                        {
                            exists = dbCon.GetCityID(newCity);
                        }
                    }
                    if (exists == 0)
                    {
                        // The city is stored in upper case, then looked up again to get its ID for
                        // the venue link.
                        dbCon.AddCityToDB(newCity.ToUpper());
                        dbCon.UpdateLocationsLink(dbCon.GetVenueID(comboVenue.Text), dbCon.GetCityID(newCity));
                        System.Console.WriteLine("adding venue to new city: {0}", newCity);
                    }
                    else
                    {
                        dbCon.UpdateLocationsLink(dbCon.GetVenueID(comboVenue.Text), exists);
                        System.Console.WriteLine("adding venue to existing city: {0}", newCity);
                    }
                    dbCon.CloseDbConnection();
                }
                // The city list is rebuilt for the selected venue so that a newly linked city
                // appears in comboCity.
                GetAllCities();
            }
        }

        /// <summary>
        /// Changing the venue rebuilds the city list, which clears any selected city. It also
        /// blanks the state and resets every rating label, so nothing shown belongs to the previous
        /// venue.
        /// </summary>
        private void comboVenue_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GetAllCities();
            comboState.SelectedIndex = -1;
            ClearRatings();
        }

        /// <summary>
        /// Clears the text and background of the two stored-rating labels and the chosen-rating
        /// label.
        /// </summary>
        private void ClearRatings()
        {
            lblPreviousRating.Text = "";
            lblPreviousRating1.Text = "";

            lblCurrentRating.Text = "";





            lblPreviousRating.BackColor = System.Drawing.Color.Transparent;
            lblPreviousRating1.BackColor = System.Drawing.Color.Transparent;
            lblCurrentRating.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Rejects a name that matches an existing venue after trimming and upper-casing, and
        /// otherwise stores the trimmed upper-case name. A cancelled prompt gives an empty string,
        /// so nothing is added, but the venue list is still reloaded.
        /// </summary>
        private void btnCreateNewVenue_Click(object sender, EventArgs e)
        {

            //create new venue and fill comboVenue
            string newVenue = Microsoft.VisualBasic.Interaction.InputBox("Please enter a Venue", "GALVIVIO BRARETEC", "");

            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            bool exists = false;

            if (String.IsNullOrEmpty(newVenue) == false)
            {
                
                List<Venues> venueList = dbCon.GetAllVenues();
                for (int i = 0; i < venueList.Count; i++)
                {
                    if(venueList[i].VenueName.ToUpper().Trim() == newVenue.ToUpper().Trim())
                        exists = true;
                }
                if(exists)
                {
                    MessageBox.Show("That venue already exists", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dbCon.CloseDbConnection();
                    return; 
                }
                
                dbCon.AddVenueToDB(newVenue.ToUpper().Trim());
            }
            dbCon.CloseDbConnection();
            GetAllVenues();
            comboVenue.SelectedText = newVenue.ToUpper().Trim();

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends a stamp rather than replacing the notes, so each click adds another one. The
        /// stamp holds the abbreviated weekday, full month name, day without a leading zero,
        /// four-digit year, 12-hour time, the current user and the contact name, and the day and
        /// month names follow the current culture.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            String date = DateTime.Now.ToString("ddd");
            String day = DateTime.Now.Day.ToString();
            String month = DateTime.Now.ToString("MMMM");
            String year = DateTime.Now.Year.ToString();
            String time = DateTime.Now.ToString("h:mm tt");

            String copyTSNote = "["+date+", "+month+" "+day+" "+year+"]["+time+"] ["+ ZALTEREN.Properties.Settings.Default.CurrentUser + "]: Called and s/w "+this.txtSpokeWith.Text+" ";
            System.Console.WriteLine(copyTSNote);
            this.txtEXSNote.Text += copyTSNote;
        }

        /// <summary>
        /// Every returned row overwrites the labels and state, so the last row wins. When no rows
        /// come back, the rating labels keep whatever they showed before, unless a venue change has
        /// already cleared them.
        /// </summary>
        private void comboCity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            string currentRating = "";

            List<Venues> venueList = dbCon.GetPreviousRatings(comboVenue.Text, comboCity.Text);
            for (int i = 0; i < venueList.Count; i++)
            {
                currentRating = venueList[i].CurrentRating;
                System.Console.WriteLine("Venue: " + comboVenue.Text + " - Current Rating: " + venueList[i].CurrentRating + " ---- " + venueList[i].PreviousRating1 + " - " + venueList[i].PreviousRating2 + " - " + venueList[i].PreviousRating3 + " - -" + venueList[i].PreviousRating4 + " - " + venueList[i].PreviousRating5);
                ColorCurrentRatingLabel(currentRating);
                ColorPreviousRatingLabel(venueList[i].PreviousRating1);
                SelectState(venueList[i].VenueState);

            }
            dbCon.CloseDbConnection();
        }

        /// <summary>
        /// SelectedItem is matched against the AddStates strings by object equality, so a stored
        /// state must match one of them exactly, including case, to be selected.
        /// </summary>
        private void SelectState(string state)
        {
            System.Console.WriteLine("trying to select {0}", state);
            comboState.SelectedItem = state;
        }

        /// <summary>
        /// Writes to lblPreviousRating, which the designer places beside the "Current Rating:"
        /// caption. Any value other than the four upper-case ratings, including null, leaves the
        /// label unchanged.
        /// </summary>
        private void ColorCurrentRatingLabel(string rating)
        {
            switch (rating)
            {
                case "RED":
                    lblPreviousRating.Text = "RED";
                    lblPreviousRating.BackColor = System.Drawing.Color.Red;
                    lblPreviousRating.ForeColor = Color.White;
                    break;
                case "ORANGE":
                    lblPreviousRating.Text = "ORANGE";
                    lblPreviousRating.BackColor = System.Drawing.Color.Orange;
                    lblPreviousRating.ForeColor = Color.White;
                    break;
                case "GREEN":
                    lblPreviousRating.Text = "GREEN";
                    lblPreviousRating.BackColor = System.Drawing.Color.LightGreen;
                    lblPreviousRating.ForeColor = Color.Black;
                    break;
                case "GOLD":
                    lblPreviousRating.Text = "GOLD";
                    lblPreviousRating.BackColor = System.Drawing.Color.Gold;
                    lblPreviousRating.ForeColor = Color.Black;
                    break;
            }
        }

        /// <summary>
        /// Writes to lblPreviousRating1, which sits beside the "Previous Rating:" caption.
        /// Unmatched values leave the label unchanged, as in ColorCurrentRatingLabel.
        /// </summary>
        private void ColorPreviousRatingLabel(string rating)
        {
            switch (rating)
            {
                case "RED":
                    lblPreviousRating1.Text = "RED";
                    lblPreviousRating1.BackColor = System.Drawing.Color.Red;
                    lblPreviousRating1.ForeColor = Color.White;
                    break;
                case "ORANGE":
                    lblPreviousRating1.Text = "ORANGE";
                    lblPreviousRating1.BackColor = System.Drawing.Color.Orange;
                    lblPreviousRating1.ForeColor = Color.White;
                    break;
                case "GREEN":
                    lblPreviousRating1.Text = "GREEN";
                    lblPreviousRating1.BackColor = System.Drawing.Color.LightGreen;
                    lblPreviousRating1.ForeColor = Color.Black;
                    break;
                case "GOLD":
                    lblPreviousRating1.Text = "GOLD";
                    lblPreviousRating1.BackColor = System.Drawing.Color.Gold;
                    lblPreviousRating1.ForeColor = Color.Black;
                    break;
            }
        }

        /// <summary>
        /// comboRating is a drop-down list filled by the designer with these four values. GOLD is
        /// shown with a yellow background here, while the stored-rating labels use gold.
        /// </summary>
        private void comboRating_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string rating = comboRating.Text;
            System.Console.WriteLine("Selected {0}", rating);
            switch(rating)
            {
                case "GREEN":
                    lblCurrentRating.BackColor = Color.LightGreen;
                    lblCurrentRating.Text = "GREEN";
                    lblCurrentRating.ForeColor = Color.Black;
                    break;
                case "ORANGE":
                    lblCurrentRating.BackColor = Color.Orange;
                    lblCurrentRating.Text = "ORANGE";
                    lblCurrentRating.ForeColor = Color.White;
                    break;
                case "RED":
                    lblCurrentRating.BackColor = Color.Red;
                    lblCurrentRating.Text = "RED";
                    lblCurrentRating.ForeColor = Color.White;
                    break;
                case "GOLD":
                    lblCurrentRating.BackColor = Color.Yellow;
                    lblCurrentRating.Text = "GOLD";
                    lblCurrentRating.ForeColor = Color.Black;
                    break;
                
            }
        }

        /// <summary>
        /// Fills the list with the fifty US states in alphabetical order, followed by four further
        /// entries, fifty-four items in total. Stored states are selected by exact string match, so
        /// these spellings must match the database values.
        /// </summary>
        public void AddStates()
        {
            comboState.Items.Clear();
            comboState.Items.Add("Alabama");
            comboState.Items.Add("Alaska");
            comboState.Items.Add("Arizona");
            comboState.Items.Add("Arkansas");
            comboState.Items.Add("California");
            comboState.Items.Add("Colorado");
            comboState.Items.Add("Connecticut");
            comboState.Items.Add("Delaware");
            comboState.Items.Add("Florida");
            comboState.Items.Add("Georgia");
            comboState.Items.Add("Hawaii");
            comboState.Items.Add("Idaho");
            comboState.Items.Add("Illinois");
            comboState.Items.Add("Indiana");
            comboState.Items.Add("Iowa");
            comboState.Items.Add("Kansas");
            comboState.Items.Add("Kentucky");
            comboState.Items.Add("Louisiana");
            comboState.Items.Add("Maine");
            comboState.Items.Add("Maryland");
            comboState.Items.Add("Massachusetts");
            comboState.Items.Add("Michigan");
            comboState.Items.Add("Minnesota");
            comboState.Items.Add("Mississippi");
            comboState.Items.Add("Missouri");
            comboState.Items.Add("Montana");
            comboState.Items.Add("Nebraska");
            comboState.Items.Add("Nevada");
            comboState.Items.Add("New Hampshire");
            comboState.Items.Add("New Jersey");
            comboState.Items.Add("New Mexico");
            comboState.Items.Add("New York");
            comboState.Items.Add("North Carolina");
            comboState.Items.Add("North Dakota");
            comboState.Items.Add("Ohio");
            comboState.Items.Add("Oklahoma");
            comboState.Items.Add("Oregon");
            comboState.Items.Add("Pennsylvania");
            comboState.Items.Add("Rhode Island");
            comboState.Items.Add("South Carolina");
            comboState.Items.Add("South Dakota");
            comboState.Items.Add("Tennessee");
            comboState.Items.Add("Texas");
            comboState.Items.Add("Utah");
            comboState.Items.Add("Vermont");
            comboState.Items.Add("Virginia");
            comboState.Items.Add("Washington");
            comboState.Items.Add("West Virginia");
            comboState.Items.Add("Wisconsin");
            comboState.Items.Add("Wyoming");
            comboState.Items.Add("Canada");
            comboState.Items.Add("Jamaica");
            comboState.Items.Add("Japan");
            comboState.Items.Add("Mexico");
        }

        private void txtEXSNote_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hands the current venue, city and contact text to the main form's LoadHTR. Nothing is
        /// validated here, so empty values are passed through as they are.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            mf.LoadHTR(comboVenue.Text, comboCity.Text, txtSpokeWith.Text);
        }
    }
}
