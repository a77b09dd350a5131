/*
 * Builds a Windows Forms screen that greets the signed-in user by full name and shows a randomly
 * picked line from a static quote array over a stretched background image. GetAllInfo runs two
 * counting passes over the completed AMC records fetched through DBConnection. The second pass,
 * GetWeeklyBRARETECCount, is also the step that writes the welcome and quote labels, so they show
 * their initial "Welcome" text until GetAllInfo has run. Clicking the quote label draws another
 * quote. The user settings FullName and CurrentUser are the shared state used to match rows.
 * Separate routines count expenses that still need a description, and copy, normalise and link
 * venue and city names, each opening its own DBConnection and making one call per row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using ZALTEREN;
using CALMEREN;
using System.Threading;
using static CALMEREN.MainForm;
using static CALMEREN.DBConnection;
using static CALMEREN.LoginScreen;
using System.Linq;

namespace CALMEREN
{
    /// <summary>
    /// A borderless-content form whose constructor only builds its controls. Every database read
    /// happens in the public or private methods below, and the labels get their real text only
    /// through GetAllInfo or a click on the quote label.
    /// </summary>
    public class Dashboard : Form
    {
        MainForm mf;
        WeeklyReport wk;
        ExpenseReport er;
        ExpenseArchiveReport ar;
        /// <summary>
        /// Created in InitializeComponent at (788, 476) with Visible set to false, so it never
        /// shows on the 918-by-538 client area unless other code makes it visible.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Docked to the bottom of the form, 175 pixels tall with 10 pixels of padding, so a long
        /// quote wraps inside that strip. It starts with the text "Welcome" and receives a quote
        /// from GetWeeklyBRARETECCount or from its own Click handler.
        /// </summary>
        private System.Windows.Forms.Label lblQuote;
        /// <summary>
        /// Public, so code outside this form can read or change the greeting. Inside this form it
        /// is set to "Welcome, " followed by the FullName setting in GetWeeklyBRARETECCount.
        /// </summary>
        public System.Windows.Forms.Label lblWelcome;
        /// <summary>
        /// Container for designer components. InitializeComponent never assigns it, so it stays
        /// null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and wires Load and the click handlers. It performs no database
        /// access, so a freshly constructed Dashboard shows the static "Welcome" text on both
        /// labels.
        /// </summary>
        public Dashboard()
        {
            // Must run before anything touches lblWelcome or lblQuote, because those fields are
            // null until InitializeComponent creates them.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent. It runs once, before the form is
        /// first shown, and prepares both labels to draw over the form's background image.
        /// </summary>
        private void Dashboard_Load(object sender, EventArgs e)
        {
            // A WinForms label with a transparent BackColor paints its parent's background behind
            // its text. The stretched background image therefore shows around the orange greeting
            // instead of a solid grey box.
            lblWelcome.BackColor = Color.Transparent;
            // Transparency is painted from the parent, so the form itself has to be the parent.
            // Both labels were already added to this.Controls, and this assignment keeps them
            // there.
            lblWelcome.Parent = this;
            // The same treatment for the quote strip, so its white italic text sits directly on
            // the background image along the bottom edge.
            lblQuote.BackColor = Color.Transparent;
            lblQuote.Parent = this;
        }
        /// <summary>
        /// Fakes transparency for control C by photographing the form while C is hidden and using
        /// the cropped region behind C as C's background image. Unlike a transparent BackColor,
        /// this also captures any sibling controls lying under C. It works from one snapshot, so
        /// the image does not follow later changes behind C.
        /// </summary>
        public void TransparentBackground(Control C)
        {
            // C is hidden first so that the snapshot shows what lies behind it rather than C
            // itself.
            C.Visible = false;
            // Refresh repaints C at once, and Application.DoEvents lets the pending paint messages
            // for the area C uncovered run, so the form is redrawn before it is captured. DoEvents
            // can also run other queued UI events at this point.
            C.Refresh(); Application.DoEvents();
            // ClientRectangle is in client coordinates. RectangleToScreen turns it into the client
            // area's position on screen, which can then be compared with the window's own outer
            // position.
            Rectangle bounds = this.RectangleToScreen(this.ClientRectangle);
            // For a top-level form, Top is the screen position of the outer window. The gap down
            // to the client area is the title bar plus the top border. For example, a window at
            // Top 100 whose client area starts at screen y 131 gives titleHeight 31.
            int titleHeight = bounds.Top - this.Top;
            // In the same way, the gap between the outer left edge and the client area's left edge
            // is the left border width. A window at Left 200 with its client area at x 208 gives
            // 8.
            int borderWidth = bounds.Left - this.Left;
            // The bitmap is sized to the whole window, including the title bar and borders,
            // because DrawToBitmap on a form renders the non-client area as well.
            Bitmap b = new Bitmap(this.Width, this.Height);
            // Renders the form and its visible child controls into the bitmap. C is hidden, so its
            // area shows the background and any siblings beneath it.
            this.DrawToBitmap(b, new Rectangle(0, 0, this.Width, this.Height));
            // Makes a second bitmap from the capture so that the first can be released
            // immediately.
            Bitmap bmpImage = new Bitmap(b);
            // Releases the GDI+ resources of the original capture. Only bmpImage is used from here
            // on.
            b.Dispose();
            // C.Location is in the client coordinates of C's parent, while the snapshot starts at
            // the outer window corner, so the border width and title height are added. With C at
            // (58, 56), border 8 and title 31, the crop starts at (66, 87) and is exactly C's
            // size. This lines up only when C sits directly on this form, and Bitmap.Clone throws
            // if the rectangle reaches outside the snapshot.
            b = (Bitmap)bmpImage.Clone(new Rectangle(C.Location.X + borderWidth, C.Location.Y + titleHeight, C.Width, C.Height), bmpImage.PixelFormat);
            // The crop is its own bitmap, so the full-size intermediate can be disposed without
            // affecting it.
            bmpImage.Dispose();
            // The cropped image becomes C's background, which reproduces the pixels that were
            // behind C.
            C.BackgroundImage = b;
            // C is shown again, now drawn over a picture of what it covers.
            C.Visible = true;
        }

        /// <summary>
        /// Populates the dashboard. It runs the daily count and then the weekly count, and the
        /// weekly count is also what writes the greeting and quote text. Each step opens its own
        /// DBConnection and fetches the full completed list again, so one call makes two separate
        /// round trips.
        /// </summary>
        public void GetAllInfo()
        {
            // Tallies today's completed records for the current user. It has no effect on the
            // labels.
            GetDailyBRARETECCount();
            // Must run for the labels to change from their initial "Welcome" text, since this is
            // the only path in GetAllInfo that assigns lblWelcome.Text and lblQuote.Text.
            GetWeeklyBRARETECCount();
        }

        /// <summary>
        /// Picks one entry from the static quotes array at random, echoes it to the console and
        /// returns it. Callers place the returned string straight into lblQuote.Text.
        /// </summary>
        public string GetQuote()
        {
            // A new Random is created on every call, and each call makes exactly one draw from it.
            Random r = new Random();
            // Next(n) returns an integer from 0 to n - 1, so every index of the array can be
            // chosen, and the last one is quotes[quotes.Length - 1]. If the array were empty,
            // Next(0) would return 0 and the indexing would throw IndexOutOfRangeException.
            var quote = quotes[r.Next(quotes.Length)];
            // Writes the chosen quote to standard output, which is visible only when the process
            // has a console attached.
            System.Console.WriteLine(quote);
            // Returns the quote as stored, with its spacing and attribution left unchanged.
            return quote;
        }

        /// <summary>
        /// Tells the user how many of their own expenses are flagged as needing a description.
        /// Expenses are matched to the user by the FullName setting, while the BRARETEC counts
        /// below match on CurrentUser, so the two features depend on different settings being
        /// filled in.
        /// </summary>
        public void CheckForExpenseDescriptions()
        {
            // A console trace that marks the start of the check.
            System.Console.WriteLine("Checking expenses...");
            // Running total of matching expenses. It starts at zero, which also means no message
            // box if nothing matches.
            int cnt = 0;
            // Creates a fresh connection object just for this check, so no connection state is
            // shared with the other methods.
            DBConnection con = new DBConnection();
            // The connection has to be opened before GetExpenses is called.
            con.GetDbConnection();
            // Loads every expense, not only the current user's, and filters in memory below. The
            // work therefore grows with the size of the whole expense table.
            List<Expense> AllExpenses = con.GetExpenses();
            // Closed before the loop because everything needed is already in the AllExpenses list,
            // so the connection is held only for the fetch.
            con.CloseDbConnection();
            // Walks every expense once. An empty list leaves cnt at 0, and the method ends without
            // showing anything.
            for (int i = 0; i < AllExpenses.Count; i++)
            {
                // Both comparisons uppercase their operands, so "jane doe" matches "JANE DOE". The
                // nested ifs act like a logical AND: a row counts only when the employee matches
                // and NeedsDescription reads YES in any casing. A null Employee or
                // NeedsDescription makes ToUpper throw NullReferenceException.
                if(AllExpenses[i].Employee.ToUpper() == ZALTEREN.Properties.Settings.Default.FullName.ToUpper())
                    if(AllExpenses[i].NeedsDescription.ToUpper() == "YES")
                        cnt++;
            }
            // Shows the message only for a positive count, so users with nothing outstanding are
            // not interrupted.
            if(cnt > 0)
            {
                // A modal information box. With three matching rows it reads "You have 3 expenses
                // that need description information." and blocks this form until dismissed.
                MessageBox.Show($"You have {cnt} expenses that need description information.", "GALVIVIO PORTAL", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Counts the completed AMC records whose LastDate falls on today's calendar date and whose
        /// Tech matches the CurrentUser setting, ignoring case. It reads the database but writes
        /// nothing and changes no control.
        /// </summary>
        private void GetDailyBRARETECCount()
        {
            int Cnt = 0; // reset to 0            
            // A separate connection object from the weekly count, which opens and closes its own.
            DBConnection DB = new DBConnection();
            // The connection has to be open before records can be fetched.
            DB.GetDbConnection();
            // Fetches all completed records for every technician. Filtering by date and user
            // happens in memory below.
            List<Venues> venues = DB.GetAllCompletedAMCs();
            // Closed straight after the fetch, since the loop works only on the returned list.
            DB.CloseDbConnection();
            // One pass over all records. An empty list leaves the count at zero.
            for (int i = 0; i < venues.Count; i++)
            {
                // .Date drops the time of day, so a record stamped at 09:15 today equals
                // DateTime.Today (today at 00:00). A record from 23:59 yesterday does not.
                // Comparing with uppercased strings makes "jsmith" and "JSMITH" the same
                // technician.
                if(venues[i].LastDate.Date == DateTime.Today)
                    if (venues[i].Tech.ToUpper() == ZALTEREN.Properties.Settings.Default.CurrentUser.ToUpper())
                        Cnt = Cnt + 1;
            }
        }

        /// <summary>
        /// Counts the current user's completed AMC records from the last week, then fills the
        /// welcome and quote labels. The label updates sit after the loop, so they run even when
        /// the list is empty or nothing matches. They do not run if the fetch or a comparison
        /// throws.
        /// </summary>
        private void GetWeeklyBRARETECCount()
        {
            int Cnt = 0; // reset to 0            
            // Opens a connection of its own, independent of the daily count's connection.
            DBConnection DB = new DBConnection();
            DB.GetDbConnection();
            // Fetches the same full completed list again, with no reuse of the daily count's
            // result.
            List<Venues> venues = DB.GetAllCompletedAMCs();
            // The connection is closed before any controls are touched.
            DB.CloseDbConnection();
            // Checks each record against the date window and the current user.
            for (int i = 0; i < venues.Count; i++)
            {
                // LastDate already behaves as a DateTime in the daily count, and
                // Convert.ToDateTime returns such a value unchanged.
                DateTime date = Convert.ToDateTime(venues[i].LastDate);
                // Today.AddDays(-7) is midnight at the start of the same weekday one week earlier.
                // If today is a Wednesday, everything from last Wednesday 00:00 onward qualifies,
                // which spans eight calendar days including today. Records dated in the future
                // also pass.
                if(date >= DateTime.Today.AddDays(-7))
                    if (venues[i].Tech.ToUpper() == ZALTEREN.Properties.Settings.Default.CurrentUser.ToUpper())
                        Cnt = Cnt + 1;
            }
            // Builds the greeting from the FullName setting. If FullName is empty, the label reads
            // just "Welcome, ".
            lblWelcome.Text = "Welcome, " + ZALTEREN.Properties.Settings.Default.FullName;
            // Puts a fresh random quote into the bottom strip. Each call to GetAllInfo can
            // therefore show a different quote.
            lblQuote.Text = GetQuote();
            // Moves the greeting to the top of the form's z-order, so it is drawn above the other
            // controls wherever they overlap.
            lblWelcome.BringToFront();
            // Brought to the front after the greeting, so the quote strip ends up topmost if the
            // two ever overlap.
            lblQuote.BringToFront();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Static and public, so every Dashboard shares one array and other code can read it
        /// without an instance. GetQuote draws uniformly from whatever this array holds when it is
        /// called. Entries are shown exactly as written, including their attributions and spacing.
        /// </summary>
        public static string[] quotes =
        {
            "When you want to succeed as bad as you want to breathe, then you’ll be successful. – Eric Thomas ",
            "Whatever the mind can think and perceive, it can achieve. – Napolean Hill",
            "It doesn’t matter how slowly you go, as long as you don’t stop. – Confucious",
            "The past cannot be changed, the future is yet in your power,",
            "What you do today can improve all of your tomorrows. – Ralph Marston",
            "Wake up determined go to bed satisfied. – Dwayne Johnson",
            "Believe in yourself! Have faith in your abilities. Without a humble but reasonable confidence in your own powers, you cannot be successful or happy. Norman Vincent Peale",
            "If you cannot do great things, do small things in a great way. – Napolean Hill",
            "Believe in yourself. You are braver than you think, more talented that you know and capable of more than you can imagine. – Roy. T. Bennet",
            "Work hard in silence, let your success be your noise.",
            "You begin by always expecting good things to happen. – Tom Hopkins",
            "It always seems impossible until it’s done. – Nelson Mandela",
            "Don’t stop when you’re tired. Stop when you are done.",
            "Don’t limit your challenges, challenge your limits.",
            "The most common way for people to give up their power is by thinking they don’t have any. – Alice Walker",
            "The trouble is, if you don’t risk anything, you risk more. – Erica Jong",
            "Only I can change my life, no one can do it for me, – Carol Burnett",
            "People who are crazy enough to think they can change the world are the ones who do. – Rob Siltanen",
            "One’s finds limits by pushing them. – Herbert Simon",
            "Don’t watch the clock. Do what it does and keep going. – Sam LevensonPermanence, perseverance and persistence in spite of all obstacles, discouragements and impossibilities: It is this that in all things, distinguishes the strong soul from the weak. – Thomas Carlyle",
            "Life is 10% what happens to you and 90% how you react to it. – Charles R. Swindoll",
            "Life begins at the end of your comfort zone.",
            "I’ve never chased money. It’s always been about what I can do to motivate and inspire. – Tyler Perry",
            "Success isn’t overnight. It’s when everyday you get a little better than the day before. It all adds up. – Dwayne Johns",
            "I am not a product of my circumstances, I am a product of my decisions. – Steven Covey",
            "It’s not about perfect, it’s about effort every single day. That’s where transformation happens. That’s how change occurs. – Jilian Michaels",
            "Don’t carry your mistakes around with you. Instead place them under your feet and use them as stepping stones to rise above them.",
            "I didn’t get there by wishing for it or hoping for it, but by working for it. – Estee Lauder",
            "I believe you can speak things into existence. – Jay Z",
            "Challenges are gifts that force us to search for a new center or gravity. Don’t fight them. Just find a new way to stand. – Oprah Winfrey",
            "To be successful, you must accept all challenges that come your way. You can’t just accept the ones you like. – Mike Gafka",
            "Power to me is the ability to make change in a positive way. – Victoria Justice",
            "Formal education will make you a living. Self education will make you a fortune. – Jim Rohn",
            "Security is mostly a superstition. Life is either a daring adventure or nothing. – Helen Keller",
            "Work hard in silence, let success be your noise. – Frank Ocean",
            "Success isn’t about how much money you make, it’s about the difference you make in people’s lives. Michelle Obama",
            "Live as if you were to die tomorrow, learn as if you were to live forever. – Mahatma Gandi",
            "Life is hard, but so very beautiful. – Abraham Lincoln",
            "The greatest danger for most of us is not that our aim is too high and we miss it, but that it is too low and we reach it. – Michealangelo",
            "I am not judged by the number of times I fail, but by the number of times I succeed. – Tom Hopkins",
            "Why do we close our eyes when we pray, cry, kiss or dream? Because the most beautiful things in life are not seen but felt by the heart. – Denzel Washington",
            "Power is not given to you, you have to take it. – Beyonce",
            "Be humble, be hungry, and always be the hardest worker in the room. – Dwayne Johnson",
            "With a new day comes strength and new thoughts. – Eleanor Roosevelt",
            "Leaders set high standards. Refuse to tolerate mediocrity or poor performance. – Brian Tracy",
            "If it doesn’t challenge you, it doesn’t change you.",
            "There is no passion to be found playing small in settling for a life that is less than the one you are capable of living. – Nelson Madela",
            "Dream big and dream fierce. – Viola Davis",
            "Every failure is a lesson. If you are not willing to fail, you are not ready to succeed.",
            "We may encounter many defeats but we must not be defeated. – Maya Angelou",
            "Don’t be afraid to give up the good for the great. – John D. Rockefeller",
            "Courage doesn’t mean you don’t get afraid. Courage means you don’t let fear stop you.",
            "We are all a little broken, but last time I checked, broken crayons still color the same.",
            "If you want to be successful, prepare to be doubted and tested.",
            "Vision is the art of seeing what is invisible to others. – Johnathan Swift",
            "We can do no great things, only small things with great love. – Mother Theresa",
            "Don’t let what you cannot do interfere with what you can do. – John Wooden",
            "Just because my path is different doesn’t mean I’m lost.",
            "Life shrinks or expands in proportion to one’s courage. –  Anais Nin",
            "Innovation distinguishes between a leader and a follower.",
            "I am not afraid of storms because I am learning how to sail my ship. – Louisa May Alocott",
            "Leadership is the ability to get extraordinary achievement from ordinary people. – Brian Tracy",
            "Never regret a day in your life. Good days give you happiness. Bad days give you experience.",
            "To accomplish great things, we must not only act, but also dream. Not only plan but also believe. – Anatole France",
            "All journeys have secret destinations of which the travelers is unaware. – Marin Buber",
            "Love your enemies because they tell you all your faults. – Benjamin Franklin",
            "If’I had 6 hours to chop down a tree, I would spend the first 4 hours sharpening the axe. – Abraham Lincoln",
            "Leap and the net will appear. – John Burroughs",
            "You words can be powerful, they can hurt or uplift you, so think before you speak as every word counts.",
            "Dream is not the thing you see in sleep, but it is that thing that doesn’t let you sleep. – Dr. Abdul Kalam",
            "It’s not the load that keeps you down, it’s how you carry it. – Lou Holtz",
            "Your mind is a powerful thing. When you fill it with positive thoughts, your life will start to change. – Unknown",
            "When your work speaks for itself, don’t interrupt. – Henry J. Kaiser",
            "Everybody is a genius, but if you judge a fish by it’s ability to climb a tree, it will live it’s whole life thinking it’s stupid. – Albert Einstein",
            "Do you want to meet the love of your life? Look in the mirror – Byron Katie",
            "Be patient with yourself. Self-growth is tender, it’s holy ground. There is no greater investment. – Stephen Covey",
            "If you look at what you have in life, you’ll always have more. If you look at what you don’t have in life, you’ll never have enough. – Oprah Winfrey",
            "Before you act, listen. Before you react, think. Before you spend, earn. Before you criticize, wait. Before you pray, forgive. Before you quit try. – Earnest Hemingway",
            "I learned that courage was not the absence of fear, but the triumph over it. The brave man is not the one who does not feel afraid, but he who conquers that fear. – Nelson Mandela",
            "Knowing is not enough we must apply. Wishing is not enough, we must do. – Johann Wolfgang",
            "Good, better, best. Never let it rest. Til your good is better and your better is best. – St. Jerome",
            "You’ll never change your life until you change something you do daily. The secret of your success if found in your daily routine.",
            "Remember, no one can make you feel inferior without your consent. – Eleanor Rosevelt",
            "Staying positive doesn’t mean that things will turn out okay. Rather it is knowing that you will be okay no matter how things turn out.",
            "Someday everything will make perfect sense. So for now laugh at the confusion, smile through the tears and keep reminding yourself that everything happens for a reason.",
            "What comes easy won’t last and what lasts won’t come easy.",
            "Old ways won’t open new doors.",
            "Don’t let the fear of losing be greater than the excitement of winning. – Robert Kiyosaki",
            "Integrity is the most valuable and respected quality of leadership. Always keep your word, – Brian Tracy",
            "The best preparation for tomorrow is doing your best today. – H. Jackson Brown Jr.",
            "Be brave, take tisks. Nothing can substitue experience. – Paulo Coelho",
            "You only fail when you stop trying.",
            "A river cuts through rock, not because of it’s power but because of it’s persistence.  – Jim Watkins",
            "With drive and a little talent, you can move mountains. – Dwayne Johnson",
            "That some achieve great success is proof to all that others can achieve it as well. – Abraham Lincoln",
            "We are all broken, that’s how light gets in. Ernest Hemingway",
            "There are far, far better things ahead than any we leave behind. – C.S. Lewis",
            "Creativity is intelligence having fun. – Albert Einstein",
            "Vibrate so high that toxic people in your life fall back, because they no longer know how to approach you.",
            "‘The struggle you’re in today is developing the strength you need for tomorrow.",
            "The best way to predict the future is to created it. – Peter Drucker",
            "You will never find time for anything. If you want time, you must make it. – Charles Burton",
            "What a wonderful thought it is that some of the best days of our lives haven’t happened yet.",
            "If you believe in yourself, anything is possible.",
            "Life is not measured by the number of breathes we take, but by the moments that take our breathe away. – Maya Angelou",
            "Twenty years from now you will be more disappointed by the things that you didn’t do than by the ones you did do. So throw off the bowlines. Sail away from the safe harbor. Catch the trade winds in your sails. Explore. Dream. Discover. – Mark Twain",
            "I don’t care what you think about me, I don’t think about you at all. – Coco Chanel",
            "Ordinary can’t possibly be extraordinary without taking risk. You have to learn to be uncomfortable with being comfortable to truly reach your highest potential. – Necole Bitchie",
            "You may have to fight a battle more than once to win it. – Margaret Thatcher",
            "Courage is like a muscle, we strengthen it by use. – Ruth Gordo",
            "Perfection is not attainable, but if we chase perfection we can catch excellence. – Vince Lombardi",
            "I survived because the fire inside me burned brighter than the fire around me.",
            "You can waste your lives drawing lines. Or you can live your life crossing them. – Shonda Rhimes",
            "You don’t want to look back now and know you could have done better.",
            "Keep your eyes on the stars and your feet on the ground. – Theodore Roosevelt",
            "The best view comes after the hardest climb.",
            "Either you run the day, or the day runs you. – Jim Rohn",
            "Success is getting what you want, happiness is wanting what you get. – Ingrid Bergman",
            "Don’t wait on perfect conditions, just go ahead and do something. – Dan Miller",
            "Obstacles don’t have to stop you. If you run into a wall, don’t turn around and give up. Figure out how to climb it. Go through it or work around it. – Micheal Jordan",
            "Leadership reputations are mad or lost in times of crisis. – Ken Chenault",
            "Keep your face to the sunshine and you cannot see a shadow. – Helen Keller",
            "There is only one thing that makes a dream impossible to achieve, the fear of failure. – Paulo CoelhonTough times never last, but tough people do. – Robert H. Schuller",
            "i’m stronger because I had to be. I’m Smarter because of my mistakes. I am happier because of the sadness I know and now wiser because I learned.",
            "Dream big and dare to fail.",
            "Remember that guy who gave up? Yeah neither does anyone else.",
            "When you talk you are only repeating what you already know. But if you listen, you may learn something new. – Dalai Lamaover",
            "Do not wait to strike til the iron is hot, but make it hot by sticking. – William Butler",
            "A bird sitting on a tree is never afraid of the branch breaking, because her trust is no on the branch but on it’s own wings. Always believe in yourself.",
            "Step by step and the thing is done. – Charles Atlas",
            "Action is the foundational key to all success. – Pablo Picasso",
            "Pain makes you stronger. Tears make you braver. Heartbreak makes you wiser. SO thank the past for a better future. –",
            "I never lose, either I win or I learn.",
            "Even the darkest night will end and the sun will rise. – Victor Hugo",
            "Stop waiting for good things to happen, go out and make them happen",
            "Life is too short to wake up with regrets, so love the people who treat you right, forget about those who don’t believe. Everything happens for a reason, if you get a chance, take it. If it changes your life, let it. Nobody said life would be easy they just promised most likely be worth it.‘The sun himself is weak when he first rises, and gathers strength and courage as the day sets on. – Charles Dickens",
            "You can’t use up creativity. The more you use, the more you have. – Maya Angelou",
            "Whatever your situation might be, set your mind to whatever you want to do and put a good attitude in it and believe that you can succeed. – Bethany Hamilton",
            "We generate fears while we sit. We overcome them by action. – Dr. Henry Link",
            "What you lack in talent can be made up with desire, hustle and giving 100% all the time. – Don Zimmer",
            "The successful warrior is the average man with laser-like focus. – Bruce Lee",
            "Life goes on. Whether you choose to move on and take a change in the unknown. Or stay behind, locked in the past thinking of could’ve been. – Maria Robinson",
            "To win in the market place, you must first win in the workplace. – Doug Conant",
            "To handle yourself, use your head. To handle others, use your heart. – Eleanor Roosevelt",
            "People who succeed have momentum. The more they succeed, the more they want to succeed, and the more they find a way to succeed. Similarly, when someone is failing, the tendency is to get on a downward spiral that can even become a self-fulfilling prophecy. Tony Robbins",
            "The darker the night, the brighter the stars. The deeper the grief the closer is God. – Fydor Dostoyevesky",
            "Follow your dreams, or you’ll spend the rest of the time working for someone who did.",
            "Optimism is the faith that leads to achievement. Nothing can be done without hope and confidence. – Helen Keller",
            "In the end, it is important to remember that we cannot become what we need to be by remaining what we are. – Max De Pree",
            "Change is always powerful. Let your hook be always cast in the pool where you least expect it, there will be a fish. – Ovid",
            "I can’t change the direction of the wind, but I can adjust me sails to always reach my destination. – Jimmy Dean",
            "Calm mind brings inner strength and self-confidence, so that’s very important for good health. – Dalai Lama",
            "Appreciate where you are in your journey. Even if it’s not where you want to be. Every season serves a purpose.",
            "To be the best, you must be able to handle the worst",
            "Difficult roads often lead to beautiful destinations",
            "Becoming is better than being. – Herman Melville",
            "If you spend too much time thinking about one thing, you’ll never get it done.",
            "Hardships often prepare ordinary people for extraordinary destiny. – C.S. Lewis",
            "Strength doesn’t come from what you can do. It’s comes from the things you once thought you couldn’t do. Rikki Rogers",
            "If you don’t design your own life plan, chances are you’ll all into some else’s plan, and guess what they have planned for you? Not much. – Jim Rohn",
            "Everyday might not be good, but there is good in everyday.",
            "Wealth isn’t about having a lot of money it is about having a lot of options.If you are working on something exciting that you really care about you don’t have to be pushed. The vision pulls you. – Steve Jobs",
            "A man can be as great as he wants to be. If you believe in yourself and have the courage, the determination, the dedication, the competitive drive and if you are willing to sacrifice the little things in life and pay the price for the things taht are worthwhile. It can be done. – Vince Lombardi",
            "You cannot live to please everyone else. You have to edify, educated and fulfill your own dreams and destiny. – Viola Daivs",
            "I’ve come to believe that each of us has a personal calling that’s as unique as a fingerprint – and that the best way to succeed is to discover what you love and then find a way to offer it to others in form of service, working hard and also allowing the energy of the universe to lead you. – Oprah Winfrey",
            "I have learned over the years that when one’s mind is made up, this diminishes fear. – Rosa Parks",
            "Optimism is the one quality more associated with success and happiness than any other. – Brian Tracy",
            "I never see failure as failure, but only as the game I must play to win. – Tom Hopkins",
            "Be somebody who makes everyone feel like a somebody.",
            "The only way to achieve the possible is to believe it is possible. – Chlrles Kingsleigh",
            "‘Your time is limited, so don’t waste it living someone else’s life. Steve Jobs",
            "Let me tell you the secret that has led me to my goal. My strength lies solely in my tenacity. – Louis Pasteur",
            "If you want to be successful in this world, you have to follow your passion, not a paycheck. – Jen Welter",
            "Kid, there are heroes and there are legends. Heroes get remembered, but legends never ide. Follow your heart, kid, and you’ll’ never go wrong. – The Sandlot",
            "I fight while I can fight. – Eminem",
            "I find that the harder I work, the more success I seem to have. – Thomas Jefferson",
            " Sales are contingent upon attitude of the salesman. Not the attitude of the prospect. – W. Clement Stone",
            "The key is not the will to win. Everybody has that. It is the will to prepare to win that is important. – Bobby Knight",
            "Don’t worry about what others think. Most people don’t use their brain very often. – Venkat Desireddy",
            "Death is not the greatest loss in life. The greatest loss is what dies inside us while we live. – Norman Cousins",
            "Change your thoughts and you change your world. – Norman Vincent Peale",
            "Life isn’t about finding yourself, it is about creating yourself.",
            "Don’t wait to reach your goal to be proud of yourself. Be proud of yourself every step you take. – Karen Salmansohn",
            "An eye for eye only ends up making the whole world blind. – M.K. Gandi",
            "If you are not willing to risk the usual you will have to settle for ordinary. – Jim Rohn",
            "I’ve got a dream that’s worth more than my sleep.",
            "Success is not final and failure is not fatal. It is the courage to continue that counts – Winston Churchill",
            "The expert in anything was once a beginner.",
            "Dreams don’t work if you don’t.",
            "The flower doesn’t dream of the bee. It blossoms and the bee comes. – Mark Nepo",
            "Your true success in life begins only when you make the commitment to be excellent at what you do. – Brian Tracy",
            "Be not afraid of greatness. Some are born great, some achieve greatness and some have greatness thrust upon them. – Williams Shakespeare",
            "I don’t have any time to stay up all night worry about what someone has to say about me. – Viola Davis",
            "When everything seems to be going against you, remember that the airplane takes off against the wind, not with it.",
            "If you have the power to make someone happy, do it. The world needs more of that.",
            "We aim above the mark to hit the mark – Ralph Waldo Emerson",
            "Two things define you. Your patience when you have nothing and your attitude when you have everything.",
            "I say luck is when an opportunity comes along and you are prepared for it. – Denzel Washington",
            "If it is important to you, you will find a way, not an excuse. – Ryan Blair",
            "Achieve your goals in silence. – Imam Ali",
            "You can do anything you set your mind to. – Eminem",
            "Our greatest weakness lies in giving up.. The most certain way to succeed is always to try one more time – Thomas Edison",
            "Leadership is an action, not a position. – Donald McGannon",
            "Make your life a masterpiece. Imagine no limitations on what you be, have or do. – Bryan Tracy",
            "There are no limits to what you can accomplish, except the limits you place on your own thinking. – Brian Tracy",
            "Every beautiful moment we have is a pearl, we thread on the necklace of our life. And every moment we enjoy makes our necklace more precious. – Anonymous",
            "Always do your best. What you plant now, you will harvest later. – Og Mandino",
            "A creative man is motivated by the desire to achieve, not by the desire to beat others. – Ayn Rand",
            "When the well is dry, we know the worth of water. – Benjamin Franklin",
            "Everything you ever wanted is on the other side of fear. – George Addair",
            "If you hate starting over, stop quitting.",
            "It is better to live for one day as a lion than for 1000 years as a sheep. – Tibetan Proverb",
            "I will persist until I succeed. I was not delivered into this world into defeat, nor does failure course my veins. I am not a sheep waiting to be prodded by my shepard. I am a lion, and I refuse to talk, walk and to sleep with sheep. I will persist until I succeed. Og Mandino",
            "The greatest fear in the world is the opinion of others and the moment you are unafraid of the crowd, you are no longer a sheep. You become a lion. A great roar arises in your heart. The roar of freedom. – Osho",
            "Motivation is what gets you started. Habit Is what keeps you going. – Jim Rohn",
            "The starting point of all achievement is desire. – Napolean Hill",
            "Failure will never overtake me if my determination for succeed is strong enough. – Og Mandino",
            "Ambition is the path to success. Persistence is the vehicle you arrive in. – Bill Bradley",
            "The soul become dyed wit the color of it’s thoughts. – Macrus Aurelius",
            "Failure is the key to success, each mistake teaches us something. – Moriher Ueshiba",
            "Definiteness of purpose is the starting point of all achievement. – W. Clement Stone",
            "Think like a queen, a queen is not afraid to fail. Failure is another stepping stone to greatness. – Oprah Winfrey",
            "Above all, Wawtch with glittering eyes the whole world around you. because the greatest secrets are always hidden in the most unlikely places. Those who don’t believe in the magic will never find find it. – Raold Dahl",
            "If you wait, all that happens is you get older. – Larry McMurtry",
            "Even if you are on the right track, you’ll get run over if you just sit there. – Will Rogers",
            "If you give up on your dreams, what’s left? – Jim Carrey",
            "As I get, I give. Giving as you get is critical. It has everything to do with being happy for yourself and making others happy is the cause of making yourself happy, and it’s the cycle of giving and getting. – Russel Simmons",
            "If you really want the key to success, start by doing the opposite of what everyone else is doing. – Brad Szollose",
            "You miss 100 percent of the shots you never take.  – Wayne Gretzky",
            "She quietly expected great things to happen to her, and no doubt that’s one of the reasons why they did. – Zelda Fitzgerald",
            "Accept then act. Whatever the present moment contains, accept it as if you had chosen it. This will miraculously change your whole life. – Eckhart Tolle",
            "We only fail when we stop learning. – Steve Krivda",
            "Failure will not overcome me so long as my will to succeed is stronger. – Michael S. Kirby",
            "Don’t ever be afraid to dream too big. Nothing is impossible. If you believe in yourself, you can acheive it. Nastia Linkin.",
            "The difficult thing is the decision to act. The rest is merely tenacity. – Amelia Earhart",
            "How dare you settle for less when the world has made it so easy for you to be remarkable. – Seth Godin",
            "Things work out best for those who make the best of how things work out.",
            "Done is better than perfect. – Sheryl Sandberg",
            "Pretend every single person you meet has a sign around his or her neck that says, Make me feel important. . Not only will you succeed in sales, you will succeed in life. – Mary Kay Ash",
            "To be successful in sales today, it’s imperative to drop your sales mentality and start working with your prospects as if they already hired you. – Jill Konrath",
            "Start where you are. Use what you have. Do what you can. – Aurthur Ashe",
            "Difficulties in your life don’t come to destroy you, but to help you realize your hidden potential.",
            "If everything seems under control, you’re not going fast enough. – Mario Andretti",
            "The secret to joy in work is contained in one word. Excellence. TO know how to do something well is to enjoy it. – Pearl Buck",
            "Energy and persistence conquer all things. – Benjamin Franklin",
            "A person who never made a mistake never tried anything new. – Albert Einstein ",
            "The only way to do great work is to love what you do. – Steve Jobs",
            "The greatest pleasure in life is doing what people say you cannot do. – Walter Bagehot",
            "Whey should you continue going after your dreams? Because seeing the look on the faces",
            "Without hustle, talent will only carry you so far. – Gary Vaynerchuk",
            "Whatever you hold in your mind on a consistent basis is exactly what you will experience in your life. – Tony Robbins",
            "Challenges are what make life interesting and overcoming them is what makes life meaningful. – Joshua J. Marine",
            "The secret to change is not on fighting the old, but on building the new. – Socrates",
            "If you set goals and go after them with all the determination you can muster, your gifts will take you places that will amaze you. – Les Brown",
            "Develop success from failures. Discouragement and failure are two of the surrest stepping stones of success. – Dale Carnegie",
            "The mark of a great man is one who knows when to set aside the important things in order to accomplish the vital ones. – Brandon Sanderson",
            "You can’t connect the dots look forward, you can only connect them looking backward. So you have to trust that the dots will somehow connect in your future. You have to trust something, you gut, destiny, life, karma, whatever. This approach has never let me down, and it has bade all the difference in my life. – Steve Jobs",
            "Follow your dreams, you can be whatever you want just try. Don’t be afraid. Think positive, accept changes. Believe in yourself. Never give up.",
            "Ability is what your capable of doing. Motivation determines what you do. Attitude determines how well you do it.",
            "Complaining about a problems without posing a solution is called whining. – Teddy Roosevelt",
            "The quieter you become the more you hear. – Ram Dass",
            "We can’t help everyone, but everyone can help someone. – Ronald Reagan",
            "Never will you have this day again, so make it count.",
            "You can’t be both awesome and negative. Choose one. – Karen Salmansohn",
            "Look in the mirror, that’s your competition.",
            "Education is the passport to the future. For tomorrow belongs to those who prepare for it today. – Malacom X",
            "Stress is caused by being here but wanting to be there. – Eckhart Tolle",
            "One of the most important things you can accomplish is just being yourself. – Dwyane Johnson",
            "Talent wins games, but teamwork and intelligence wins championships. – Micheal Jordan",
            "The first thing that has be to recognized is that one cannot train someone to be passionate. It’s either in their DNA or it’s not. – Richard Branson",
            "Imagine no limitations Decide what’s right and desirable before you decide what’s possible – Brian Tracy",
            "Wise men listen and laugh while fools talk. – 50 Cent",
            "Life is short and it is here to be lived. – Kate Winslet",
            "If you do not value your time, either will others. Stop giving away your time and talents, start charging for it. – Kim Garst",
            "We can easily forgive a child who is afraid of the dark, the real tragedy of life is when men are afraid of the light. – Plato",
            "Success is a lousy teacher. It seduces smart people into thinking they can’t lose. – Bill Gates",
            "Set your goals high, and don’t stop til you get there. – Bo Jackson",
            "A ship is always safe at shore, but that is not what it’s built for. – Albert Einstein",
            "Thinking should be your capital asset, no matter whatever ups and downs you come across in life. – APJ Kalam",
            "The best revenge is massive success. – Frank Sinatra",
            "I cannot give you the formula for success, but I can give you the formula for failure which is – try to please everybody. – Herbert Bayard Swope",
            "The greatest glory lies not in never falling, but in rising every time we fall. – Nelson Mandela",
            "Don’t wait. The time will never be just right. Start where you stand and work with whatever tools you may have at your command and better tools will be found as you go along. – George Herbert",
            "Remember sometimes not getting what you want is a wonderful stroke of luck. – Dalai Lama",
            "It is during our darkest moments that we must focus to see the light. – Aristotle Onassis",
            "All our dreams can come true if we have the courage to pursue them. – Walt Disnetyother",
            "Change your life, don’t gamble on the future. Act now, without delay. – Simone De Beauvoir",
            "We cannot solve our problems with the same thinking we used when we created the. – Albert Einstein",
            "First they ignore you, then they laugh at you, then they fight you, then you win. – Mahatma Gandi",
            "If you are afraid to fail, then you’re probably going to fail. – Kobe Bryant",
            "You have to be odd to be No. 1. – Dr. Suess",
            "If you are going through hell, keep going. – Winston Chruchill",
            "Whether you think you can or you think you cant, you’re right. – Henry Ford",
            "The secret to getting ahead is getting started. – Mark Twain",
            "Don’t just stand there! Make something happen. – Lee Iacocca",
            "Do or do not, there is no try. – Yoda",
            "If you want to lift yourself up, lift up someone else. – Booker T Washington",
            "If you believe it will work out, you’ll see opportunities. If you believe it won’t you will see obstacles. – Wayne Dyer",
            "A good plan violently executed now is better than a perfect plan executed next week. – George Patton",
            "Be so good they can’t ignore you. – Steve Martin",
            "I want the peace in knowing that it wasn’t for lack of hustling that I missed a target or dream. I want to know that’s the one thing in my control. – Jon Acuff",
            "Move our of your comfort zone. You can only grow if you are willing to feel awkward and uncomfortable when you try something new – Brian Tracy",
            "Certain things catch your eye, but pursue only those what capture the heart. – Ancient Indian Proverb",
            "Don’t stay in bed unless you can make money in bed. – George Burns",
            "There are three things you must do in order to become wealthy. You must have the right mindset, discover your purpose in life, and find a business that expresses that purpose. Andly Fuehl",
            "A diamond is a chunk of coal that did well under pressure. – Henry Kissinger",
            "Helping one person might not change the whole world, but it could change the world for one person.",
            "Believe you can and your half way there. – Theodore Rosevelt",
            "You learn more from failure than from success. Don’t let it stop you. Failure builds character. – Unknown",
            "A wrong connection will give you a shock throughout your life, but the right one will light up your life. – Leonardo DiCaprio",
            "Often any decision, even the wrong decision is better than no decision. – Ben Horwitz",
            "Life doesn’t actually knock you down. It does, however provide you with many opportunities to evaluate your standing in life. What you stand on, what you stand for, how you stand within yourself and for yourself. – Iyanala Vanzant",
            "Don’t quit. Suffer now and live the rest of your life as a champion. – Muhammad Ali",
            "Hard times do not create heroes. It is during the hard times when the hero within us is revealed. – Bob Riley",
            "Being responsible sometimes pisses people off. – Colin Powell",
            "I don’t believe in hope. Hope is a beggar. Hope walks through fire, faith leaps over it. – Jim Carrey",
            "Courage is resistance to fear, mastery of fear – not the absense of fear. – Mark Twain",
            "Success is walking from failure to failure without any loss of enthusiasm. – Winston Churchill",
            "Luck always seems to be against the man who depends on it.",
            "Success all depends on the second letter. U",
            "We must all learn not only to fear change, but to embrace it enthusiastically and perhaps even more important. – Tony Hsieh",
            "If you spend your life trying to be good at everything, you will never be great at anything. – Tom Rath",
            "Luck is what happens when preparation meets opportunity. – Seneca",
            "If you cannot outplay them, outwork them. – Ben Hogan",
            "You just can’t beat the person who never gives up. – Babe Ruth",
            "The art of leadership is saying not, not saying yes. It is very easy to say yes.",
            "Most of the important things in the world have been accomplished by people who have kept on trying when there seemed to be no hope at all. – Dale Carnegie",
            "Press forward, do not stop, do not linger in your journey but strive for the mark set before you. – George Whitefield",
            "The primary cause of unhappiness is never the situation. But your thoughts about it. – Eckhart Tolle",
            "Sunny days would be so special if it wasn’t for rain. Joy wouldn’t feel so good if it wasn’t for pain. – 50 Cent",
            "Don’t be afraid of what you want. This is your time the barriers are down. – Morgan Freeman",
            "He who is not courageous enough to take risks will accomplish nothing in life. – Muhammad Ali",
            "Three are two types of people who will tell you that you cannot make a difference in the world: Those who are afraid, and those who are afraid you will succeed. – Ray Goforth",
            "Don’t raise your voice, improve your argument.",
            "The greatest discovery of any generation is that a human being can alter his life by altering his attitude. – Williams James",
            "When people point out your weaknesses, that’s just another opportunity for you to rise above. – Zac Efron",
            "Challenge yourself. It’s the only path to growth. – Morgan Freeman",
            "Just when the caterpillar thought the world was ending, he turned into a butterfly. – Proverb",
            "To live a creative life, we must lose our fear of being wrong. – John Wooden",
            "People say motivation doesn’t last. Well neither does bathing. That’s why we recommend it daily. – Zig Ziglar",
            "No matter how hard you work to bring yourself up, there’s someone out there working just as hard to put you down. – Dr. Dre",
            "Personally I like aging, with age comes wisdom and I have said it before and I say it again. I will take wisdom over youth any day. – Brad Pitt",
            "Faith is having the strength to trust in something that you can’t see with your eyes or prove scientifically. – Miley Cirus",
            "When you walk up to opportunities door, don’t knock it. Kick that bitch in, smile and introduce yourself. – Dwayne Johnson",
            "The greatest leader is not necessarily the one who does great things. He is the one that gets people to do the greatest things. – Ronald Reagan",
            "Act as if what you do makes a difference. It does. – Williams James",
            "The man on top of the mountain didn’t fall there. – Vince Lombardi",
            "Formula for success. Rise early, work hard, stroke oil. J. Paul Getty",
            "Only you have the power to determine whether your future mimics your past. – Skip Prichard",
            "Obstacles are those frightful things you see when you take your eyes off your goal. – Henry Ford",
            "Not until we are lost do we begin to truly find ourselves. – Henry David Thoreau",
            "If you can tune into your purpose and really align with it, setting goals so that your vision is an expression of that purpose, then life flows much more easily. – Jack Canfield",
            "I always did something i was not ready to do. I think that’s how you grow. When there’s that moment of Wow, I’m not really sure I can do this and you push through those moments, that’s when you have a breakthrough. – Marissa Mayer",
            "Do you love life? Then do not squander time for that’s the stuff life is made of. – Benjamin Franklin",
            "You can fail at something you don’t want, so you might as well take a chance at doing what you love. – Jim Carrey",
            "Take every chance you get in life, because some things only happen once. – Karen Gibbs",
            "Great minds discuss ideas, average minds discuss events, small minds discuss people. – Eleanor Roosevelt",
            "If opportunity doesn’t knock, build a door. – Milton Berle",
            "Don’t persuade, defend or interupt. Be curious be conversational. Be real and listen. – Elizabeth",
            "If you’re alive, you’re a creative person. – Elizabeth",
            "I’d rather attempt to do something great and fail, than to attempt nothing and succeed. – Robert H. Schuller",
            "I am going to use all my tools, my God-given ability, and make the best life I can with it. – Lebron",
            "If something is wrong, fix it now. But train yourself not to worry, worry fixes nothing. – Ernest Hemingway",
            "Well done is better than well said. – Ben Franklin",
            "Where there is a will, there is a way. IF there is a chance in a million that you can do something, anything to keep what you want from ending. Do it. Pry the door open or if need be, wedge your foot in that door keep it open. – Pauline Kael",
            "It’s always too early to quit. – Norman Vincent Peale",
            "Don’t chase people. Be yourself, do your own thing and work hard. The right people – the ones who really belong in your life will come to you and stay. – Will Smith",
            "The question isn’t who is going to let me, it’s who is going to stop me. – Ayn Rand",
            "Only put off tomorrow what you are willing to die having left undone. Pablo Picasso",
            "The future belongs to those who believe in the beauty of their dreams. – Elanor Roosevelt",
            "It’s not whether you get knocked down, it’s whether you get up Vince Lombardi",
            "I attribute my success to this. I never gave or took any excuse. – Florence Nightingale",
            "There will be obstacles, there will be doubters, there will be mistakes, but with hard work, there are no limits. – Michael Phelps",
            "Average leaders raise the bar on themselves, good leaders raise the bar for others, great leaders inspire others to raise their own bar. – Orrin Woodward",
            "Dream as if you’ll live forever, live as if you’ll die today. – James Dean",
            "If you don’t stand up for something, you can fall for anything. – Malcom X",
            "Success is liking yourself, liking what you do and liking how you do it. – Maya Angelou",
            "Change the way you look at things, and the things you look at change – Wayne Dyer",
            "One way to keep momentum is to have constantly greater goals. – Michael Korda",
            "Why should you continue going after your dreams? Because seeing the look on other faces of the people who said you couldn’t will be pricelss. – Kevin Ngo",
            "Never give up, for that is just the place and time that the tide will turn. – Harriet Beecher Stow",
            "The pessimist sees difficulty in every opportunity. The optimist sees the opportunity in every difficulty. – Winston Churchill",
            "Life is an adventure, it’s not a package tour. – Eckhart Tolle",
            "A winner is just a loser who tried one more time. – Leonardo Dicaprio",
            "Don’t let yesterday take up too much of today. – Will Rodgers",
            "Start by doing what’s necessary, then do what’s possible, then suddenly you are doing the impossible. – Francis of Assis",
            "You can make something of your life. It just depends on your drive. – Eminem",
            "If you want to achieve greatness, stop asking permission.",
            "Life is like a movie. Wrrite your own ending. Keep believing, keep pretending. – Jim Hensen",
            "Take up one idea. Make that one idea your life. Think of it, dream of it, live on that idea. Let the brain, muscles, nerves, every part of your body, be full of that idea, and just leave every other idea at home. This is the way to success. – Swami Vivekananda",
            "Try not to become a person of success, but rather try to become a person of value. – Albert Einstein",
            "‘Failure is condiment that gives success it’s flavor. – Truman Capote",
            "Fear is going to be a player in your life, but you get to decide how much. – Jim Carrey",
            "How wonderful it is that nobody need wait a single moment before starting to improve the world. – Anne Frank",
            "The only people with you should try to get even with are those who have helped you. – John E. Southard",
            "All progress takes place outside the comfort zone. – Michael John Bobak",
            "As we look ahead into the next century, leaders will be those who empower others. – Bill Gates",
            "Nothing is impossible, the word itself says Im possible! – Audrey Hepburn",
            "If you hear a voice in your head that says you cannot paint, then by all means paint and that voice will be silenced. – Vincent Van Gogh",
            "When one door of happiness closes, another opens, but often we look so long at the closed door that we do not see the one that has been opened for us. – Helen Keller",
            "What we achieve inwardly will change outer reality. – Plutarch",
            "The future depends on what you do today. – Mahatma Gandhi",
            "People will forget what you said. People will forget what you did, but they will never forget how you made them feel. – Maya Angelou",
            "Make each day a masterpiece. – John Wooden",
            "In every job that must be done, there is an element of fun. You find the fun and snap, the job is a game. – Mary Poppins",
            "Even when I was close to my feet, I rose to my feet. – Dr. Dre",
            "Every negative is a positive, the bad things that happen to me, I somehow make good. That means you can’t do anything to hurt me. – 50 Cent",
            "Do what you have to do to do what you want to do. – Denzel Washington",
            "I’ve learned that something constructive comes from every defeat, – Tom Landry",
            "What if I fall? Oh, but my darling, what if you fly? – Erin Hanson",
            "When people are financially invested, they want a return. When people are emotionally invested, they want to contribute. – Simon SInek",
            "If you light a lamp for someone else, it will also brighten your path. – Buddha",
            "Absorb what is useful, discard what its useless and add what it specifically your own. – Bruce Lee",
            "We must accept finite disappointment but never lose infinite hope. – Martin Luther King",
            "Every strike brings me closer to the next homerun. – Babe Ruth",
            "It’s not the years in your life that count. It’s the life in your years. – Abraham Lincoln",
            "You just have to keep driving down the road. It’s going to bend and curve and you’ll speed up and slow down, but the road keeps going. – Ellen DeGeneres",
            "If you can do what you do best and be happy, you’re further along in life than most people. – Leonardo Dicapro",
            "A good leader is a person who takes a little more than his share of the blame and little less than his share of credit. – John Maxwell",
            "At some pointing you have to divorce yourself from doing the things that other people want from you. – Jim Carrey",
            "Dealing with back stabbers, there was one thing I learned, they’re only powerful when you’ve got your back turned. – Eminem",
            "‘I’ve missed more than 9000 shots in my career. I’ve lost almost 300 games. 26 times I’ve been trusted to take the game-winning shot and missed. I’ve failed over and over and over again in my life. And that is why I succeed, – Michael Jordan",
            "You can spend minutes, hours, days, weeks or even months over-analyzing a situation. Trying to put the peices together justifying what could’ve, would’ve happened. Or you can just leave the pieces on the floor and move the f*** on. Tupac Shakur",
            "Even if you fall on your face, you are still moving forward. – Victor Kiam",
            "Know your fears to your self, but share your courage with others. – Robert Louis Stevenson",
            "I’ve failed over and over and over again and that is why I succeed. – Michael Jordan",
            "Your own resolution to succeed is more important that any others. – Abraham Lincoln",
            "Change will not come if we wait for some other person or some other time. We are the ones we’ve been waiting for. We are the change that we seek. – Barack Obama",
            "Start your day with prayer. Ask for wisdom. Ask for understanding. Don’t aspire to make a living, aspire to make a difference. – Denzel Washington",
            "By putting in that intense form of stress, it makes regular life more peaceful. – Joe Rogan",
            "If you can’t make it better, you can laugh at it. – Erma Bombeck",
            "Forget about the fast lane. If you really want to fly, just harness your power to your passion. – Oprah Winfrey",
            "I don’t dream at night, I dream at day. I dream all day. I dream for a living. – Stephen Speilberg",
            "The world you desire can be won. It exists. It is real. It is possible. It is yours.  – Ayn Rand",
            "Being a true badass no weight or gender requirement, just 100 percent commitment to greatness. – Dwayne Johnson",
            "Motivation is when your dreams put on work clothes. – Benjamin Franklin",
            "The power you have is to be the best version of yourself you can be, so you can create better world. – Ashley Richards",
            "The best way out is always through. – Robert Frost",
            "Not knowing you can’t do something is sometimes all it takes to do it. – Ally Carter",
            "The only thing standing between you and your goal is the bullshit story you keep telling yourself as to why you can’t achieve it. – Jordan Belfort",
            "‘I mean I got everything I need right here with me. I got air in my lungs, a few blank sheets of paper. I mean, I love waking up in the morning not knowing what’s gonna happen or who I am going to meet, or where I am going to wind up. – Jack Dawson (Titanic)",
            "I’m here to plant a seed today, that will inspire you to go forward in your life with enthusiastic hearts and a clear sense of wholeness. The question is, will that seed have a chance to take root? Or will i be sued by Monsanto. – Jim Carrey (LAUGHED HARD at this one so had to include it!)",
            "It’s life. You don’t figure it out. You just climb up on the beast and ride. – Rebecca Wells",
            "Speak softly and carry a big stick. – Theodore Roosevelt",
            "There is only one way to avoid criticism. Do nothing. Be nothing. Say nothing. – Aristotle",
            "Don’t judge each day by the harvest you reap but by the seeds that you plant.-  Robert Louis Stevenson",
            "Have the courage to follow your heart and intuition, they somehow know what you truly want to become. – Steve Jobs",
            "Forget the pain, mock the pain. Reduce it and laugh. – Jim Carrey",
            "Stop looking outside for scraps of pleasure and fulfillment, for validation, security or love. You have a treasure within that is infinitely greater than anything the world can offer. – Eckhart Tolle",
            "Real courage is when you know you’re licked before you begin, but you begin anyway and see it through no matter what. – Haprer Lee",
            "There is zero correlation between being the best talker and having the best ideas. – Susan Cain",
            "You will never plow a field if you only turn it over in your mind. – Irish Proverb",
            "Nothing is permanent in this wicked world, not even our troubles. – Charlie Chaplin",
            "A normal life is boring. – Eminem",
            "It isn’t the climb that wear you out, it is the pebble in your shoe. – Muhammed Ali",
            "Each day provides it’s own gifts. – Marcus Aurelius",
            "Sometimes you face difficulties, not because you have done something wrong, but because you have done something right",
            "Learning never exhausts the mind.-  Leonardo Da Vinci",
            "We must let go of the life we have planned so as to accept the one that is waiting for us. – Joseph Campbell",
            ":Whatever or do dream you can do. Begin it. Boldness has genius and power and magic in it. – Johann Wolfgang von Goethe",
            "A dream doesn’t become a reality through magic. It takes sweat, determination and hard work. – Colin Powell",
            "Genius is poor not paid. – Oscar Wilde",
            "Do what you have to do until you can do what you want to do. – Oprah Winfrey",
            "The day is what you make of it. SO why not make it a great one. – Steve Schulte",
            "I am no longer accepting the things I can’t change, I am going to change the things I can’t accept. – Angela Davis",
            "To move the world we must first move ourselves. – Socrates",
            "Instead of wondering when your next vacation is, maybe you should set up a life you don’t need to escape from. – Seth Godin",
            "Try to be a rainbow in someones cloud. – Maya Angelou",
            "Success seems to be connect with action. Successful people keep moving. They mmake mistakes, but they don’t quit. – Conrad Hilton",
            "Outstanding people have one thing in common. An absolute sense of mission. – Zig Ziglar",
            "‘You may kill me with your hatefulness but like air I’ll rise. – Maya Angelou",
            "Find who you are in this world and what you need to feel good alone. I think that’s the most important thing in life. – Angelina Jolie",
            "Your ability to adapt to failure, and navigate your way out of it, absolutely 100 percent makes you who you are. – Viola Davis",
            "Every mountain top is within your reach if you just keep climbing. – Harry Finlay",
            "Sometimes you will never know the value of a moment until it becomes a memory. – Dr. Suess",
            "When we strive to become better than we are, everything around us becomes better too. – Paulo Coelho",
            "Intelligence without ambition is a bird without wings. – Salvador Dali",
            "You have brains in your head. You have feet in your shoes. You can steer yourself any direction you chose. You’re on your own. And you know what you know. And you are the one who’ll decide where to go. – Dr. Suess",
            "Imitation is suicide. – Ralph Waldo Emerson",
            "I can’t go back to yesterday because I was a different person then. – Lewis Carroll",
            "Don’t go around saying the world owes you a living. The world owes you nothing. It was here first. – Mark Twain",
            "You don’t need endless time and perfect conditions. Do it now. Do it today. Do it for 20 minutes and watch you heart start beating. – Barbara Sher",
            "I have never learned anything from any man who agreed with me. – Dudley Field Malone",
            "Those who don’t believe in magic will never find it – Roald Dahl",
            "‘If we challenge convention, we can solve any problem. – Josh Valman",
            "I would visualize things coming to me. It would just make me feel better. Visualization works if you work hard. That’s the thing. You can’t just visualize and go eat a sandwhich. – Jim Carrey",
            "‘Excellence is not a skill. It is an attitude. – Ralph Harston",
            "It is never too late to be what you might have been. – George Eliot",
            "If all you can do is crawl, then start crawling. – Rumi",
            "Don’t worry about being worried. You’re heading out on an adventure and you can always change your mind along the way and try something else. – Tracy Kidder",
            "If you are willing to do more than you are paid to do, eventually you will be paid to do more than you do. – Anonymous",
            "What would you attempt if you knew you would not fail. – Robert Schuller",
            "Whenever you see a successful person, you only see the public glories, never the private sacrifices to reach them. – Vaibhav Shah",
            "‘I am not a product of my circumstances, I am a product of my decisions. – Stephen Covey",
            "The number one reason people fail in life is that they listen to their friends, family and neighbors. – Napoleon Hill",
            "You wouldn’t worry so much about what others think about you if you realized how seldom they do. – Eleanor Roosevelt",
            "Life is like riding a bicycle. In order to maintain balance you must keep moving. – Albert Einstein",
            "No matter where life takes me, find me with a smile. – Mac Miller",
            "There is no mountain I cant climb. No tower too high. No plane that I can’t learn how to fly. – Eminem",
            "If you aren’t sincere with it, you shouldn’t say anything at all. – Dr. Dre"
        };

        /// <summary>
        /// Standard WinForms disposal. When disposing is true (Dispose or Close), managed resources
        /// are released. When false (finalizer path), only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: managed objects must not be touched on the finalizer
            // path, and components is null here because nothing assigns it.
            if (disposing && (components != null))
            {
                // Would release any components registered in the container.
                components.Dispose();
            }
            // Lets Form release its window handle and dispose its child controls, including the
            // two labels and the hidden button.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three controls and the form's layout. SuspendLayout at the start and
        /// ResumeLayout(false) followed by PerformLayout at the end apply all sizes, docking and
        /// positions in one layout pass instead of one pass per property. The client area is 918 by
        /// 538. The greeting is an auto-sized 48-point label at (58, 56) in the RGB colour (247,
        /// 144, 30). The quote strip is docked to the bottom in 18-point italic white.
        /// AutoScaleMode Font with base dimensions 8 by 17 rescales the layout when the system font
        /// differs. Load, the quote label's Click and the button's Click are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.lblQuote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(788, 476);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = true;
            this.lblWelcome.Font = new System.Drawing.Font("Forte", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(144)))), ((int)(((byte)(30)))));
            this.lblWelcome.Location = new System.Drawing.Point(58, 56);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(274, 70);
            this.lblWelcome.TabIndex = 6;
            this.lblWelcome.Text = "Welcome";
            // 
            // lblQuote
            // 
            this.lblQuote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblQuote.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuote.ForeColor = System.Drawing.Color.White;
            this.lblQuote.Location = new System.Drawing.Point(0, 363);
            this.lblQuote.Name = "lblQuote";
            this.lblQuote.Padding = new System.Windows.Forms.Padding(10);
            this.lblQuote.Size = new System.Drawing.Size(918, 175);
            this.lblQuote.TabIndex = 7;
            this.lblQuote.Text = "Welcome";
            this.lblQuote.Click += new System.EventHandler(this.lblQuote_Click);
            // 
            // Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ZALTEREN.Properties.Resources.Basic_GalviVio_ODBG_2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(918, 538);
            this.Controls.Add(this.lblQuote);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Dashboard";
            this.Text = "Dashboard";
            this.Load += new System.EventHandler(this.Dashboard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public void BarExample()
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Normalises stored venue names. For each completed record, it writes back that record's
        /// VenueName uppercased and trimmed, keyed by AMCid, so "  Main Hall " becomes "MAIN HALL".
        /// This makes one UpdateVenueName call per record, and a null VenueName throws at ToUpper.
        /// </summary>
        private void FixBRARETECNames()
        {
            // A dedicated connection for the bulk update.
            DBConnection DB = new DBConnection();
            // The connection has to be open before the fetch and the updates.
            DB.GetDbConnection();
            // Loads every completed record. Each one is rewritten below, even when its name is
            // already in normal form.
            List<Venues> venues = DB.GetAllCompletedAMCs();
            // Rows are processed in list order. An exception partway through leaves the earlier
            // rows updated and the later ones unchanged.
            for (int i = 0; i < venues.Count; i++)
            {
                // Uses the same ToUpper().Trim() form that TransferAllVenues writes and compares
                // with, so the names line up with entries it inserts.
                DB.UpdateVenueName(venues[i].AMCid, venues[i].VenueName.ToUpper().Trim());
            }
        }

        /// <summary>
        /// For each completed record, looks up the ID of its venue by name and the ID of its city,
        /// then records the pair with UpdateLocationsLink. This only makes sense once the venue and
        /// city tables already hold those names, which TransferAllVenues and TransferAllCities
        /// insert.
        /// </summary>
        private void LinkCustomersAndCities()
        {
            // A dedicated connection, reused for every lookup and update in this method.
            DBConnection DB = new DBConnection();
            // The connection must be open before the fetches below.
            DB.GetDbConnection();   
            // Loads the full venue list before the loop.
            List<Venues> allVenues = DB.GetAllVenues();
            // Loads the full city list before the loop.
            List<Venues> allCities = DB.GetAllCities();
            // The completed records drive the loop, and each one gives a venue name and a city
            // name to link.
            List<Venues> venues = DB.GetAllCompletedAMCs();

            // Makes three DBConnection calls per record (two lookups and one update), so 200
            // records mean 600 calls.
            for (int i = 0; i < venues.Count; i++)
            {
                // Resolves the venue's ID from its name as stored on the completed record.
                int v = DB.GetVenueID(venues[i].VenueName);
                // Resolves the city's ID from VenueCity in the same way.
                int c = DB.GetCityID(venues[i].VenueCity);
                // Stores the venue-to-city link. Two records with the same venue and city pass the
                // same pair twice.
                DB.UpdateLocationsLink(v, c);
            }
        }

        /// <summary>
        /// Seeds the city table from the cities named on completed AMC records, adding each
        /// distinct name once in uppercased, trimmed form. The city list is re-read from the
        /// database for every record, so a city inserted earlier in the same run is seen and not
        /// added again. For example, records naming "york", "York " and "YORK" produce a single
        /// YORK row.
        /// </summary>
        private void TransferAllCities()
        {
            // Match flag for the current record. It is declared outside the loop, so it must be
            // back to false before the next record. The else branch below resets it, and the if
            // branch is entered only while it is already false.
            bool AlreadyLogged = false;
            // A dedicated connection, kept for the fetch, every re-read and every insert.
            DBConnection con = new DBConnection();
            // Opened before the first fetch.
            con.GetDbConnection();
            // Each completed record is a candidate city. The same city usually appears on many
            // records.
            List<Venues> cities = con.GetAllCompletedAMCs();
            // Console progress: the number of candidate records, not the number of distinct
            // cities.
            System.Console.WriteLine($"Total possible Cities found: {cities.Count.ToString()}");
            // One-based progress counter used only for the console trace.
            int displayCount = 0;
            // Processes candidates in list order. With N records and M cities stored, the work is
            // roughly N database reads and N×M string comparisons.
            for (int i = 0; i < cities.Count; i++)
            {
                // Incremented first, so the first record prints as 1 rather than 0.
                displayCount = displayCount + 1;
                // Traces the normalised name being checked. A null VenueCity would throw here,
                // before the empty check further down.
                System.Console.WriteLine($"Checking {displayCount}:{cities[i].VenueCity.ToUpper().Trim()}");
                // Read fresh on every record, so that cities added by earlier iterations of this
                // loop count as already present.
                List<Venues> FoundCities = con.GetAllCities();
                // Scans every stored city. It keeps going after a match, and the flag simply stays
                // true.
                for (int j = 0; j < FoundCities.Count; j++)
                {
                    // Both sides are uppercased and trimmed, so stored "YORK" matches a record's "
                    // york". Differences inside the name, such as extra inner spaces, still count
                    // as different cities.
                    if (FoundCities[j].VenueCity.ToUpper().Trim() == cities[i].VenueCity.ToUpper().Trim())
                    {
                        // Traces the skip using the record's city as written, not its normalised
                        // form.
                        System.Console.WriteLine($"City already in list, skipping... {cities[i].VenueCity}");
                        // Marks the record as a duplicate so that no insert happens for it.
                        AlreadyLogged = true;
                    }
                }
                // Nothing matched, so the city is new to the table.
                if (AlreadyLogged == false)
                {
                    // An empty string is never inserted. A non-empty name is stored uppercased and
                    // trimmed, the same form used for matching.
                    if (!string.IsNullOrEmpty(cities[i].VenueCity))
                        con.AddCityToDB(cities[i].VenueCity.ToUpper().Trim());

                    // Waits 200 ms after each unmatched record, including ones skipped as empty,
                    // which spaces out the inserts. This blocks the calling thread, so 50 new
                    // cities add about 10 seconds.
                    Thread.Sleep(200);
                }
                else
                {
                    // Clears the flag so the next record starts unmatched.
                    AlreadyLogged = false;
                }
            }
        }

        /// <summary>
        /// Seeds the venue table from the venue names on completed AMC records, adding each
        /// distinct uppercased, trimmed name once. It re-reads the venue list for every record, so
        /// duplicates within a single run are caught. Unlike the city pass, there is no empty
        /// check, so every unmatched name is inserted, including an empty one.
        /// </summary>
        private void TransferAllVenues()
        {
            // Per-record match flag, reset in the else branch because it lives outside the loop.
            bool AlreadyLogged = false;
            // A dedicated connection used throughout this method.
            DBConnection con = new DBConnection();
            // Opened before the first fetch.
            con.GetDbConnection();
            // Every completed record supplies a candidate venue name, and the same venue can
            // appear many times.
            List<Venues> venues = con.GetAllCompletedAMCs();
            // Console trace of how many candidate records were loaded.
            System.Console.WriteLine($"Total venues found: {venues.Count.ToString()}");
            // One-based counter used only in the trace lines.
            int displayCount = 0;
            // One database read of all venues per record, plus a full scan of that list.
            for (int i = 0; i < venues.Count; i++)
            {
                // Incremented before printing, so numbering starts at 1.
                displayCount = displayCount + 1;
                // Traces the normalised name. A null VenueName throws at ToUpper here.
                System.Console.WriteLine($"Checking {displayCount}:{venues[i].VenueName.ToUpper().Trim()}");
                // Read inside the loop so that names inserted a few iterations earlier are found.
                List<Venues> FoundVenues = con.GetAllVenues();
                // Keeps scanning after a match, and the flag stays true.
                for (int j = 0; j < FoundVenues.Count; j++)
                {
                    // Case and leading or trailing spaces are ignored on both sides, so "Main Hall
                    // " and "MAIN HALL" count as the same venue.
                    if(FoundVenues[j].VenueName.ToUpper().Trim() == venues[i].VenueName.ToUpper().Trim())
                    {
                        // Reports the skip with the name as written on the record.
                        System.Console.WriteLine($"Venue already in list, skipping... {venues[i].VenueName}");
                        // Prevents the insert for this record.
                        AlreadyLogged= true;
                    }
                }
                // No stored venue matched, so the name is added.
                if (AlreadyLogged == false)
                {
                    // Stored in the same uppercased, trimmed form that the comparison uses, so
                    // later records with that name are recognised.
                    con.AddVenueToDB(venues[i].VenueName.ToUpper().Trim());
                    // A 100 ms pause after each insert, which blocks the calling thread. 100 new
                    // venues add about 10 seconds.
                    Thread.Sleep(100);
                }
                else
                {
                    // Resets the flag for the next record.
                    AlreadyLogged= false;
                }
            }
        }

        /// <summary>
        /// Replaces the quote strip's text with a new random pick.
        /// </summary>
        private void lblHidden_Click(object sender, EventArgs e)
        {
            // The same action as clicking the quote label itself.
            lblQuote.Text = GetQuote();
        }

        /// <summary>
        /// Wired to lblQuote's Click in InitializeComponent, so clicking the bottom strip shows
        /// another quote.
        /// </summary>
        private void lblQuote_Click(object sender, EventArgs e)
        {
            // Nothing stops the same quote from being picked again, so a click can leave the text
            // looking unchanged.
            lblQuote.Text = GetQuote();
        }
    }
}
