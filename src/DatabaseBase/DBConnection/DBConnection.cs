/*
 * Gives a desktop application typed access to one MySQL database: petty cash, hard-to-reach
 * venues, users, shipments, expenses, venue rating records (the AMCs tables), customers and
 * cities, call reports, logs and serial numbers. GetDbConnection must run first, because it
 * creates and opens the single connection that every query method then builds its commands on.
 * Each method that runs SQL does so while holding one static lock, so calls from any thread or
 * instance run one after another. Reads copy each row into the nested record classes or into the
 * Users, Venues and SerialNumbers types, and boolean writes report whether at least one row
 * changed. Failures are caught and printed to the console, and the method then returns what it
 * has: an empty or partial list, false, 0 or an empty string. Many queries and inserts take the
 * country code, current user or full name from the application settings instead of from
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using ZALTEREN.Properties;


namespace CALMEREN
{
    /// <summary>
    /// Holds no cached data. Each getter builds a fresh list from the table, so results reflect the
    /// database at call time. The only state kept between calls is the connection, the stopwatch
    /// and the lock.
    /// </summary>
    public class DBConnection
    {

        /// <summary>
        /// Stays null until the first GetDbConnection call. Closing it never sets it back to null,
        /// so a later GetDbConnection reopens the same object instead of building a new one.
        /// </summary>
        private MySqlConnection _Connection;
        /// <summary>
        /// Static, so one lock is shared by every DBConnection instance even though each instance
        /// has its own connection. C# locks are reentrant on the same thread, so methods that call
        /// other locking methods while holding the lock do not deadlock. AddNewUser,
        /// CheckUserExists and UpdateVenueRating all do this.
        /// </summary>
        private readonly static object _locker = new object();
        /// <summary>
        /// Read once per instance from the connectionStrings entry named "BRARETEC". If that entry
        /// is missing, the indexer yields null and reading ConnectionString throws while the object
        /// is being constructed.
        /// </summary>
        private String ConnStr = System.Configuration.ConfigurationManager.ConnectionStrings["BRARETEC"].ConnectionString;

        

        //READ AND WRITE
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Lazily creates the shared connection, opens it if it is closed, and restarts the
        /// stopwatch. CloseDbConnection later reports the time elapsed since the most recent call
        /// to this method.
        /// </summary>
        public MySqlConnection GetDbConnection()
        {
            // Holding the lock keeps two threads from both seeing a null connection and creating
            // two objects. It also stops them opening the same connection at the same moment.
            lock (_locker)
            {
                //Use for seeing how long a connection is open
                sw.Restart();
               



                try
                {
                    // The connection object is created only once per instance and reused
                    // afterwards.
                    if (_Connection == null)
                    {
                      
                        _Connection = new MySqlConnection(ConnStr);
                        Console.WriteLine("1 new open connection");
                       
                    }
                    // The state is compared by name, so only the Closed state triggers Open. An
                    // already open connection is left alone, and other states such as Broken are
                    // not reopened here.
                    if (_Connection.State.ToString() == "Closed")
                    {
                        _Connection.Open();
             
                    }
                    // Printed whenever no exception occurred, including when the connection was
                    // already open.
                    Console.WriteLine("Connected to Server");
                }
                catch (Exception e)
                {
                    // Construction and open failures are swallowed. On the very first call the
                    // caller then gets null if the constructor threw, or else a connection object
                    // that is still closed.
                    Console.WriteLine("Unable to connect to SQL Server: " + e.Message);
                }

                
            }

            // Returned after the lock is released. The caller receives the same object that all
            // query methods in this class use.
            return _Connection;
        }

        /// <summary>
        /// Closes the caller's connection and then the shared one. A null argument skips only the
        /// first close, so the shared connection is still closed and the timing is still logged.
        /// </summary>
        public void CloseDbConnection(MySqlConnection conn)
        {
            if (conn != null)
            {
                
                conn.Close();
                
            }

            CloseDbConnection();
        }

        /// <summary>
        /// Does not take the lock and does not discard the connection. A following GetDbConnection
        /// call therefore reopens this same object.
        /// </summary>
        public void CloseDbConnection()
        {
            Console.WriteLine("3 close db connection");
            if (_Connection != null)
            {
                _Connection.Close();
                
            }

            // If GetDbConnection was never called on this instance, the stopwatch never started
            // and the elapsed time printed is zero.
            sw.Stop();
            Console.WriteLine(string.Format("Connection closed, open for: {0}",sw.Elapsed));
        }

        //ALL ABOUT PETTY CASH
        public List<PettyCash> GetPettyCash()
        {
            // Reads every petty cash row. Like the other getters, it needs the shared connection
            // opened by GetDbConnection beforehand.
            Console.WriteLine("Getting petty cash");
            List<PettyCash> tmp = new List<PettyCash>();
            lock (_locker)
            {
                // The reader looks columns up by name, so column order does not matter. A renamed
                // or missing column throws inside the loop, and the rows read up to that point are
                // kept.
                string sql = "SELECT * FROM PettyCash";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    // The reader is declared with a using statement, so it is disposed when the
                    // try block ends. That frees the connection for the next command.
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Printed once per row read, not once per query.
                            Console.WriteLine("Connected to petty cash");
                            // Date is turned into text and then parsed back, so the result depends
                            // on the current culture's date format. A NULL numeric column makes
                            // Convert throw, which ends the loop with a partial list.
                            PettyCash info = new PettyCash
                            {
                                id = Convert.ToInt32(rdr["id"]),
                                Transaction_ID = Convert.ToInt32(rdr["Transaction_ID"]),
                                Description = rdr["Description"].ToString(),
                                Deposit_Amount =Convert.ToDouble(rdr["Deposit_Amount"]),
                                Withdraw_Amount = Convert.ToDouble(rdr["Withdraw_Amount"]),
                                Charged_To = rdr["Charged_To"].ToString(),
                                Received_By = rdr["Received_By"].ToString(),
                                Approved_By = rdr["Approved_By"].ToString(),
                                Date = Convert.ToDateTime(rdr["Date"].ToString())
                            };

                            // Rows are appended in the order the server returns them. The query
                            // has no ORDER BY, so no particular order is guaranteed.
                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {

                        // Any failure leaves tmp holding only the rows already added, or no rows
                        // at all. Callers cannot tell a failure apart from an empty table.
                        Console.WriteLine("Could not retrieve petty cash SQL DB.::::> " + e.Message);
                    }

                    // Returning here disposes the command and releases the lock.
                    return tmp;
                }
            }
        }

        /// <summary>
        /// Inserts one petty cash row. Text fields are stored upper-cased, while the amounts and
        /// date are sent as typed values.
        /// </summary>
        public bool AddPettyExpense(int _transaction_id, DateTime _date, string _description, double _deposit, double _withdraw, string _charged_to, string _received_by, string _approved_by)
        {
            bool success = false;

            // Logs all arguments before waiting for the lock, so the message can appear even while
            // another call still holds the connection.
            Console.WriteLine(string.Format("Petty expense: {0} - {1}, {2}, {3}, {4}, {5}, {6}, {7}",_transaction_id,_date,_description,_deposit,_withdraw,_charged_to,_received_by,_approved_by));
            lock (_locker)
            {
                // The id column is not in the insert list, so its value is left to the database.
                string sql = "INSERT INTO PettyCash " +
                    "(Transaction_ID, Description, " +
                    "Deposit_Amount, " +
                    "Withdraw_Amount, " +
                    "Charged_To, " +
                    "Received_By, " +
                    "Approved_By, " +
                    "Date) " +
                    "VALUES (" +
                    "@Transaction_ID, " +
                    "@Description, " +
                    "@Deposit_Amount, " +
                    "@Withdraw_Amount, " +
                    "@Charged_To, " +
                    "@Received_By, " +
                    "@Approved_By, " +
                    "@Date)";

                // All parameters are added inside the try. A null text argument makes ToUpper
                // throw, which is caught, and the method returns false.
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@Transaction_ID", _transaction_id));
                        // Description, Charged_To, Received_By and Approved_By are upper-cased.
                        // Transaction_ID, the amounts and Date are passed unchanged.
                        cmd.Parameters.Add(new MySqlParameter("@Description", _description.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Deposit_Amount", _deposit));
                        cmd.Parameters.Add(new MySqlParameter("@Withdraw_Amount", _withdraw));
                        cmd.Parameters.Add(new MySqlParameter("@Charged_To", _charged_to.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Received_By", _received_by.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Approved_By", _approved_by.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Date", _date));

                        // ExecuteNonQuery returns the number of rows affected. A single-row insert
                        // gives 1.
                        int result = cmd.ExecuteNonQuery();

                        // Success means at least one row was affected. Zero rows or any exception
                        // leaves success false.
                        if (result > 0)
                        {
                            success = true;
                            

                            Console.WriteLine(string.Format("Shipment tracker added.: {0}", _transaction_id));
                        }
                    }
                    catch (Exception e)
                    {
                        // The error is only printed. The caller learns of it through the false
                        // return value.
                        Console.WriteLine(e.Message);
                    }
                }
                // Returned while still inside the lock, after the command has been disposed.
                return success;
            }
        }

        /// <summary>
        /// Overwrites every column of the petty cash row whose id matches _id, upper-casing the
        /// same four text fields as AddPettyExpense.
        /// </summary>
        public bool UpdatePettyExpense(int _id, int _transaction_id, DateTime _date, string _description, double _deposit, double _withdraw, string _charged_to, string _received_by, string _approved_by)
        {
            bool success = false;
            lock (_locker)
            {

                // Every column is set on each call, so callers must pass the existing values for
                // fields they do not mean to change.
                string sql = "UPDATE PettyCash SET Transaction_ID=@Transaction_ID, Description=@Description, Deposit_Amount=@Deposit_Amount, Withdraw_Amount=@Withdraw_Amount, Charged_To=@Charged_To, Received_By=@Received_By, Approved_By=@Approved_By, Date=@Date WHERE id = @ID";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@Transaction_ID", _transaction_id));
                        cmd.Parameters.Add(new MySqlParameter("@Description", _description.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Deposit_Amount", _deposit));
                        cmd.Parameters.Add(new MySqlParameter("@Withdraw_Amount", _withdraw));
                        cmd.Parameters.Add(new MySqlParameter("@Charged_To", _charged_to.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Received_By", _received_by.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Approved_By", _approved_by.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Date", _date));
                        // @ID selects the row. It is a separate value from Transaction_ID, which
                        // is just another column that gets overwritten.
                        cmd.Parameters.Add(new MySqlParameter("@ID", _id));
                        
                        // An id that matches no row affects zero rows, so the method returns false
                        // without raising an error.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            
                            // Logs the id only when the database reports an affected row.
                            Console.WriteLine(string.Format("Petty expense updated for ID# .: {0}", _id));
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        //HardToReach Stuff------------------------------------------
        public List<HardToReach> GetHardToReach()
        {
            // Reads every hard-to-reach row, with no country filter and no ordering.
            Console.WriteLine("Getting HTR List....");
            List<HardToReach> tmp = new List<HardToReach>();
            lock (_locker)
            {
                string sql = "SELECT * FROM HardToReach";
                // Uses the shared connection as it stands, so GetDbConnection must already have
                // opened it.
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                           
                            // Date and LastContact are converted straight from the reader's value,
                            // not through text. A NULL in either column throws and ends the list
                            // early.
                            HardToReach info = new HardToReach
                            {
                                id = Convert.ToInt32(rdr["id"]),
                                VenueName = rdr["VenueName"].ToString(),
                                VenueCity = rdr["VenueCity"].ToString(),
                                VenueRegion = rdr["VenueRegion"].ToString(),
                                SpokeWith = rdr["SpokeWith"].ToString(),
                                Reason = rdr["Reason"].ToString(),
                                Date = Convert.ToDateTime(rdr["Date"]),
                                LastContact = Convert.ToDateTime(rdr["LastContact"]),
                                Tech = rdr["Tech"].ToString(),

                            };

                            // Each fully built record is added before the next row is read, so the
                            // rows read before a failure are still returned.
                            tmp.Add(info);
                        }

                       
                    }
                    catch(Exception e)
                    {
                        // Failures are printed with a marker prefix, and the partial list is still
                        // returned.
                        Console.WriteLine("Could not retrieve HTR SQL DB.::::> " + e.Message);
                    }
                    
                    return tmp;
                }
            }
        }

        /// <summary>
        /// Inserts a hard-to-reach record. The dates arrive as strings and are passed through
        /// unchanged, so the server has to accept their text format.
        /// </summary>
        public bool AddHardToReach(string _venueName, string _venueCity, string _venueRegion, string _spokeWith, string _reason, string _tech, string _date, string lastContactDate)
        {
            bool success = false;
            // Printed before waiting for the lock.
            Console.WriteLine("Connecting to HTR List...");
            lock (_locker)
            {
                // The id column is not listed, so the database assigns it.
                string sql ="INSERT INTO HardToReach (VenueName, VenueCity, VenueRegion, SpokeWith, Reason, Tech, Date, LastContact)" +
                    "VALUES (@VenueName, @VenueCity, @VenueRegion, @SpokeWith, @Reason, @Tech, @Date, @LastContact)";
                // Logs most of the arguments; the region and the last-contact date are not
                // included.
                Console.WriteLine("v:" + _venueName + ", vc:" + _venueCity + ", sw: " + _spokeWith + ", r: " + _reason + ", t: " + _tech + ", d: " + _date);
                
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                       

                        // Only Tech is upper-cased; venue, city, region, contact, reason and both
                        // dates are stored exactly as given.
                        cmd.Parameters.Add(new MySqlParameter("@VenueName", _venueName));
                        cmd.Parameters.Add(new MySqlParameter("@VenueCity", _venueCity));
                        cmd.Parameters.Add(new MySqlParameter("@VenueRegion", _venueRegion));
                        cmd.Parameters.Add(new MySqlParameter("@SpokeWith", _spokeWith));
                        cmd.Parameters.Add(new MySqlParameter("@Reason", _reason));
                        cmd.Parameters.Add(new MySqlParameter("@Tech", _tech.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Date", _date));
                        cmd.Parameters.Add(new MySqlParameter("@LastContact", lastContactDate));
                        // One affected row means the insert succeeded.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            Console.WriteLine("HTR added.: " + _venueName);
                        }
                    }
                    catch(Exception e)
                    {
                        // Insert errors, such as a date string the server rejects, end up here and
                        // the method returns false.
                        Console.WriteLine("HTR SQL ERROR: " + e.Message);

                    }
                }

                return success;
            }
        }

        /// <summary>
        /// Deletes the hard-to-reach row with the given id. The id is taken as a string, and the
        /// server compares it with the id column.
        /// </summary>
        public bool RemoveHardToReach(string _id)
        {
            bool success = false;
            Console.WriteLine("Attempting to remove HTR ID: " + _id);
            lock (_locker)
            {
                string sql = "DELETE FROM HardToReach WHERE id = @id";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                      

                        // The id is bound as a parameter and never placed into the SQL text.
                        cmd.Parameters.Add(new MySqlParameter("@id", _id));
                        // An id that matches nothing deletes zero rows and returns false.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            // Logged only when a row was actually removed.
                            Console.WriteLine("HTR removed.: id: " + _id);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("HTR SQL ERROR: " + e.Message);

                    }
                }

                return success;
            }
        }


        //ALL ABOUT USERS-------------------

        public List<Users> GetAllUsers()
        {
         
            // Reads every user row, including the Password column, into Users objects. AddNewUser
            // relies on this list to find the highest UserID.
            List<Users> tmp = new List<Users>();
            lock (_locker)
            {
                // Returns users from every country; no CountryCode filter is applied here.
                string sql = "SELECT * FROM Users";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // UserID goes through text before conversion, while Logins is
                            // converted directly. A NULL Logins value throws and stops the list at
                            // the rows read so far.
                            Users info = new Users
                            {
                                UserID = Convert.ToInt32(rdr["UserID"].ToString()),
                                UserName = rdr["UserName"].ToString(),
                                FirstName = rdr["FirstName"].ToString(),
                                LastName = rdr["LastName"].ToString(),
                                Email = rdr["Email"].ToString(),
                                Password = rdr["Password"].ToString(),
                                Logins = Convert.ToInt32(rdr["Logins"]),
                                LastLogin = rdr["LastLogin"].ToString(),

                                Thor = rdr["Thor"].ToString(),
                                Manager = rdr["Manager"].ToString(),
                                SerialNumbers = rdr["SerialNumbers"].ToString()  ,
                                CountryCode =  rdr["CountryCode"].ToString() ,





                            };

                            // Rows are kept in server order, since the query has no ORDER BY.
                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure leaves a partial or empty list. AddNewUser would then compute
                        // its next ID from fewer rows.
                        Console.WriteLine("Could not retrieve users SQL DB.::::> " + e.Message);
                    }
                   
                    // Returning inside the using block disposes the command and releases the lock.
                    return tmp;
                }
            }
        }

        //SHIPMENTS
        public List<Shipments> GetShipments()
        {
         
           
            // Reads only the shipments whose CountryCode equals the one stored in the application
            // settings.
            List<Shipments> tmp = new List<Shipments>();
            lock (_locker)
            {
                
                // The country is a bound parameter, so changing the setting changes which rows
                // come back on the next call.
                string sql = "SELECT * FROM Shipments WHERE CountryCode = @CountryCode";
                
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The setting is read at call time, not cached.
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            
                            // The table's ID column becomes ShipmentID. ShipDate and ArrivalDate
                            // are converted directly, so a NULL date throws and ends the read with
                            // a partial list.
                            Shipments info = new Shipments
                            {
                                ShipmentID = Convert.ToInt32(rdr["ID"]),
                                VenueName = rdr["VenueName"].ToString(),
                                Chain = rdr["Chain"].ToString(),
                                ShipDate = Convert.ToDateTime(rdr["ShipDate"]),
                                ArrivalDate = Convert.ToDateTime(rdr["ArrivalDate"]),
                                Status = rdr["Status"].ToString(),
                                TrackingNumber = rdr["TrackingNumber"].ToString(),
                                Tech = rdr["Tech"].ToString(),
                                CountryCode = rdr["CountryCode"].ToString(),
                                ODSN = rdr["ODSN"].ToString(),
                    
                                

                            };

                            // The record is added only after every column has converted.
                            tmp.Add(info);
                        }
                    }
                    catch(Exception e)
                    {
                        // Errors are printed without a prefix, and the list built so far is
                        // returned.
                        Console.WriteLine(e.Message);
                    }

                    return tmp;
                }
            }
        }

        /// <summary>
        /// Inserts a shipment. Unlike GetShipments, it takes the country code from the caller
        /// rather than from the settings.
        /// </summary>
        public bool AddShipment(string _venue, string _chain, string _shipDate, string _arrivalDate, string _status, string _trackingNumber, string _tech, string _countryCode)
        {
            bool success = false;
            // Logged before the lock is taken.
            Console.WriteLine("Trying to add system " + _venue + " ship date: " + _shipDate + " arrival date: " + _arrivalDate);
            lock (_locker)
            {
                // ODSN is not part of this insert, so a new shipment gets whatever the table
                // supplies for that column.
                string sql = "INSERT INTO Shipments " +
                    "(VenueName, Chain, ShipDate, ArrivalDate, Status, TrackingNumber, Tech, CountryCode) " +
                    "VALUES (@Venue, @Chain, @ShipDate, @ArrivalDate, @Status, @TrackingNumber, @Tech, @CountryCode)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Venue, chain, status, tracking number and tech are upper-cased. A null
                        // in any of them throws, is caught, and yields false.
                        cmd.Parameters.Add(new MySqlParameter("@Venue", _venue.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Chain", _chain.ToUpper()));
                        // The dates are strings already, so ToString returns them unchanged. The
                        // server parses their text.
                        cmd.Parameters.Add(new MySqlParameter("@ShipDate", _shipDate.ToString()));
                        cmd.Parameters.Add(new MySqlParameter("@ArrivalDate", _arrivalDate.ToString()));
                        cmd.Parameters.Add(new MySqlParameter("@Status", _status.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@TrackingNumber", _trackingNumber.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Tech", _tech.ToUpper()));
                        // The country code is stored as given, without upper-casing.
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", _countryCode));

                        // A single insert affects one row on success.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            // Logs venue and chain after a successful insert.
                            Console.WriteLine("Shipment tracker added.: " + _venue + ":" + _chain);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Updates the shipment with the given ID. The technician is not a parameter: Tech is
        /// overwritten with the current user from the settings.
        /// </summary>
        public bool UpdateShipment(int _id, string venue, string chain, string shipDate, string arriveDate, string _status, string _trackingNumber)
        {
            bool success = false;
            lock (_locker)
            {
                
                // CountryCode and ODSN are not in the SET list, so they keep their stored values.
                string sql = "UPDATE Shipments SET VenueName=@Venue, Chain=@Chain, ShipDate=@ShipDate, ArrivalDate=@ArrivalDate, Status = @Status, TrackingNumber = @TrackingNumber, Tech=@Tech WHERE ID = @ID";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Venue, status and tracking number are upper-cased. Chain and both dates
                        // are stored as passed.
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venue.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Chain", chain));
                        cmd.Parameters.Add(new MySqlParameter("@ShipDate", shipDate));
                        cmd.Parameters.Add(new MySqlParameter("@ArrivalDate", arriveDate));
                        cmd.Parameters.Add(new MySqlParameter("@Status", _status.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@TrackingNumber", _trackingNumber.ToUpper()));
                        // Whoever performs the update becomes the recorded technician.
                        cmd.Parameters.Add(new MySqlParameter("@Tech", ZALTEREN.Properties.Settings.Default.CurrentUser));
                        cmd.Parameters.Add(new MySqlParameter("@ID", _id));
                        // A missing ID affects zero rows and returns false.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            Console.WriteLine(string.Format("Shipment tracker updated for ID# .: {0}", _id));
                            // Echoes the new values to the console after a successful update.
                            Console.WriteLine(venue + " - " + chain + " | " + shipDate + " - " + arriveDate + " | " + _status + " | " + _trackingNumber);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        //EXPENSES
        //----------------------------
        public List<Expense> GetExpenses()
        {
            // Reads every row of Expenses into Expense objects, including the NeedsDescription
            // flag.
            List<Expense> tmp = new List<Expense>();
            lock (_locker)
            {
                string sql = "SELECT * FROM Expenses";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // This getter reopens the shared connection itself when it is closed. It
                        // still needs GetDbConnection to have created the object, because a null
                        // connection throws here and is caught.
                        if (_Connection.State.ToString() == "Closed")
                            _Connection.Open();
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Amount is turned into text and parsed as a decimal, so it follows
                            // the current culture's number format. The date stays a string exactly
                            // as the server renders it.
                            Expense info = new Expense
                            {
                                ID = Convert.ToInt32(rdr["ID"]),
                                Date = rdr["date"].ToString(),
                                Employee = rdr["employee"].ToString(),
                                Vendor = rdr["vendor"].ToString(),
                                Type = rdr["type"].ToString(),
                                Description = rdr["description"].ToString(),
                                Amount = Convert.ToDecimal(rdr["amount"].ToString()),
                                Payback = rdr["payback"].ToString(),
                                Note = rdr["note"].ToString(),
                                Username = rdr["username"].ToString(),
                                NeedsDescription = rdr["NeedsDescription"].ToString()
                            };

                            // Rows are added in server order.
                            tmp.Add(info);
                        }
                    }
                    catch(Exception e)
                    {
                        // Any failure prints this marker and returns the rows read so far.
                        Console.WriteLine("DIDNT MAKE IT   " + e.Message);
                    }
                    return tmp;
                }
            }
        }

        /// <summary>
        /// Reads ArchivedExpenses into the same Expense type. NeedsDescription is not read, so it
        /// stays null on these records.
        /// </summary>
        public List<Expense> GetArchivedExpenses()
        {
            List<Expense> tmp = new List<Expense>();
            lock (_locker)
            {
                // The whole archive table is read, with no filter or ordering.
                string sql = "SELECT * FROM ArchivedExpenses";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    // Unlike GetExpenses, it does not reopen a closed connection first.
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Amount is converted directly from the reader's value here, not
                            // through text as in GetExpenses.
                            Expense info = new Expense
                            {
                                ID = Convert.ToInt32(rdr["ID"]),
                                Date = rdr["date"].ToString(),
                                Employee = rdr["employee"].ToString(),
                                Vendor = rdr["vendor"].ToString(),
                                Type = rdr["type"].ToString(),
                                Description = rdr["description"].ToString(),
                                Amount = Convert.ToDecimal(rdr["amount"]),
                                Payback = rdr["payback"].ToString(),
                                Note = rdr["note"].ToString(),
                                Username = rdr["username"].ToString(),
                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are printed and the partial list returned.
                        Console.WriteLine(e.Message);
                    }
                    return tmp;
                }
            }
        }

        /// <summary>
        /// Inserts an expense row. The amount arrives as a string and is passed through, so the
        /// server converts it to the column type.
        /// </summary>
        public bool AddExpense(string _date, string _employee, string _vendor, string _type, string _description, string _amount, string _username, string _payback, string _needsDescription)
        {
            bool success = false;
            lock (_locker)
            {
                // The note column is not part of this insert; it is set later by
                // UpdateExpenseNote.
                string sql = "INSERT INTO Expenses " +
                    "(date, employee, vendor, type, description, amount, username, payback, NeedsDescription) " +
                    "VALUES (@Date, @Employee, @Vendor, @Type, @Description, @Amount, @Username, @Payback, @NeedsDescription)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Date, Employee, Amount and Payback are stored as passed. Vendor, type,
                        // description, username and the NeedsDescription flag are upper-cased, and
                        // a null in any of those throws, is caught, and gives false.
                        cmd.Parameters.Add(new MySqlParameter("@Date", _date));
                        cmd.Parameters.Add(new MySqlParameter("@Employee", _employee));
                        cmd.Parameters.Add(new MySqlParameter("@Vendor", _vendor.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Type", _type.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Description", _description.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Amount", _amount));
                        cmd.Parameters.Add(new MySqlParameter("@Username", _username.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Payback", _payback));
                        cmd.Parameters.Add(new MySqlParameter("@NeedsDescription", _needsDescription.ToUpper()));

                        // One affected row means the expense was stored.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            // Logged only after a successful insert.
                            Console.WriteLine("Expense has been added: " + _employee + ":" + _vendor);
                        }
                    }
                    catch(Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Sets the payback value on the expense with the given id and leaves every other column
        /// alone.
        /// </summary>
        public bool ChangePayback(int _id, string _payback)
        {
            bool success = false;
            lock (_locker)
            {               

                // Only the payback column changes, and only for the one matching id.
                string sql = "UPDATE Expenses SET payback = @payback WHERE id = @ID";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Parameters are bound by name, so the order they are added in does not
                        // matter.
                        cmd.Parameters.Add(new MySqlParameter("@ID", _id));
                        cmd.Parameters.Add(new MySqlParameter("@Payback", _payback));

                        // A missing id affects zero rows and returns false. Nothing is logged on
                        // success.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                        }
                    }
                    catch(Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Deletes one row from Expenses by id. ArchiveExpense writes a copy to ArchivedExpenses in
        /// a separate statement; nothing here joins the two into one transaction.
        /// </summary>
        public bool ExpenseDelete(int _id)
        {
            bool success = false;
            lock (_locker)
            {

                // Only the Expenses table is touched; archived copies are unaffected.
                string sql = "DELETE FROM Expenses WHERE id = @ID";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@ID", _id));

                        // Returns false when no row had that id.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Inserts a row into ArchivedExpenses. Its columns are the same as AddExpense's except
        /// that note takes the place of NeedsDescription.
        /// </summary>
        public bool ArchiveExpense(string _date, string _employee, string _vendor, string _type, string _description, string _amount, string _username, string _payback, string _note)
        {
            bool success = false;
            lock (_locker)
            {
                // The archive's id column is not supplied, so the stored id need not equal the
                // original expense's id.
                string sql = "INSERT INTO ArchivedExpenses " +
                    "(date, employee, vendor, type, description, amount, username, payback, note) " +
                    "VALUES (@Date, @Employee, @Vendor, @Type, @Description, @Amount, @Username, @Payback, @Note)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Upper-casing follows AddExpense: vendor, type, description and username
                        // are upper-cased, while note, payback, amount, date and employee are not.
                        cmd.Parameters.Add(new MySqlParameter("@Date", _date));
                        cmd.Parameters.Add(new MySqlParameter("@Employee", _employee));
                        cmd.Parameters.Add(new MySqlParameter("@Vendor", _vendor.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Type", _type.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Description", _description.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Amount", _amount));
                        cmd.Parameters.Add(new MySqlParameter("@Username", _username.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Payback", _payback));
                        cmd.Parameters.Add(new MySqlParameter("@Note", _note));


                        // One affected row means the archive copy exists.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                           
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Replaces the note on one expense. The note is stored exactly as given, with no
        /// upper-casing.
        /// </summary>
        public bool UpdateExpenseNote(int _ID, string _note)
        {
            bool success = false;
            lock (_locker)
            {
                // Only the note column changes.
                string sql = "UPDATE Expenses SET note = @Note WHERE id = @ID";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@ID", _ID));
                        cmd.Parameters.Add(new MySqlParameter("@Note", _note));
                        // Returns false when the id matches nothing.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                            success = true;
                    }
                    catch(Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Replaces an expense's description and, in the same statement, sets its NeedsDescription
        /// flag to "NO".
        /// </summary>
        public bool UpdateExpenseDescription(int _ID, string _description)
        {
            bool success = false;
            lock (_locker)
            {
                // Both columns change in one UPDATE, so the flag never clears without the new
                // description being written.
                string sql = "UPDATE Expenses SET description = @description, NeedsDescription = @NeedsDescription WHERE id = @ID";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@ID", _ID));
                        // The description is stored as given. Entries created by AddExpense hold
                        // upper-cased descriptions, so the two can differ in case.
                        cmd.Parameters.Add(new MySqlParameter("@description", _description));
                        cmd.Parameters.Add(new MySqlParameter("@NeedsDescription", "NO"));
                        // Returns false when no expense has that id.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                            success = true;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Inserts one WeeklyReport row holding an employee value and a stats string. No other
        /// columns are supplied.
        /// </summary>
        public bool AddWeeklyStats(string _Employee, string _Stats)
        {
            bool success = false;
            lock (_locker)
            {
                // Whatever structure the stats text has is stored as a single value.
                string sql = "INSERT INTO WeeklyReport (Employee, Stats) VALUES (@Employee, @Stats)";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@Employee", _Employee));
                        cmd.Parameters.Add(new MySqlParameter("@Stats", _Stats));
                        // One affected row means the report was saved.
                        int result = cmd.ExecuteNonQuery();
                        if (result > 0)
                            success = true;
                    }
                    catch(Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }
        }

        //VENUES
        public List<Venues> GetAllCompletedAMCs()
        {
            // Reads the AMCs rows for the settings' country, sorted by venue name, into Venues
            // objects that carry the ratings and the note.
            List<Venues> tmp = new List<Venues>();

            lock (_locker)
            {
                // ORDER BY Venue ASC returns the rows alphabetically by venue.
                string sql = 
                        "SELECT * FROM AMCs WHERE AMCs.CountryCode = @CountryCode ORDER BY AMCs.Venue ASC";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The country code is read from the settings on each call.
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // The table's ID goes into AMCid, and Venue, City and State go into
                            // VenueName, VenueCity and VenueState. LastDate is parsed from text
                            // using the current culture, and a NULL TotalAMCs throws and ends the
                            // list early.
                            Venues info = new Venues
                            {
                                AMCid = Convert.ToInt32(rdr["ID"]),
                                VenueName = rdr["Venue"].ToString(),
                                VenueCity = rdr["City"].ToString(),
                                VenueState = rdr["State"].ToString(),
                                LastContact = rdr["LastContact"].ToString(),
                                LastDate = Convert.ToDateTime(rdr["LastDate"].ToString()),
                                CurrentRating = rdr["CurrentRating"].ToString(),
                                TotalAMCs = Convert.ToInt32(rdr["TotalAMCs"]),
                                Tech = rdr["Tech"].ToString(),
                                CountryCode = rdr["Countrycode"].ToString(),
                                PreviousRating1 = rdr["PreviousRating1"].ToString(),
                                PreviousRating2 = rdr["PreviousRating2"].ToString(),
                                PreviousRating3 = rdr["PreviousRating3"].ToString(),
                                PreviousRating4 = rdr["PreviousRating4"].ToString(),
                                PreviousRating5 = rdr["PreviousRating5"].ToString(),
                                BRARETECNote = rdr["BRARETECNote"].ToString()
                            };

                            // Rows are added in venue order.
                            tmp.Add(info);
                        }
                    }
                    catch(Exception e)
                    {
                        // Failures are printed, and the partial or empty list is returned.
                        Console.WriteLine(e.Message);
                    }
                    

                    return tmp;
                }
            }
        }

        /// <summary>
        /// Looks up a Customers ID by name. It returns 0 when nothing matches or the query fails.
        /// </summary>
        public int GetVenueID(string venueName)
        {
            List<Venues> tmp = new List<Venues>();
            int venueID = 0;
            lock (_locker)
            {
                // Only the ID column is read, matched against the Customer name.
                string sql = "SELECT Customers.ID" +
                                " FROM Customers " +
                                "WHERE Customer = @Customer";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The name is upper-cased and trimmed before matching, the same way
                        // AddVenueToDB stores it. For example, "  west hall " is searched for as
                        // "WEST HALL".
                        cmd.Parameters.Add(new MySqlParameter("@Customer", venueName.ToUpper().Trim()));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        // When several customers share the name, the loop overwrites the value
                        // each time, so the last row returned wins.
                        while (rdr.Read())
                        {
                            venueID = Convert.ToInt32(rdr["ID"]);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    // Stays 0 when no row matched or an exception was caught.
                    return venueID;
                }
            }
        }

        /// <summary>
        /// Looks up a Cities ID by name and returns 0 when nothing matches or the query fails.
        /// </summary>
        public int GetCityID(string cityName)
        {
            List<Venues> tmp = new List<Venues>();
            int cityID = 0;
            lock (_locker)
            {
                // There is no country filter, so a city name shared by several countries can match
                // more than once.
                string sql = "SELECT Cities.ID FROM Cities WHERE City = @CityName";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The name is passed as given, not upper-cased. AddCityToDB stores names
                        // upper-cased, so whether a lower-case name matches depends on the
                        // column's collation.
                        cmd.Parameters.Add(new MySqlParameter("@CityName", cityName));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        // As with GetVenueID, the last matching row's ID is kept.
                        while (rdr.Read())
                        {
                            cityID = Convert.ToInt32(rdr["ID"]);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    return cityID;
                }
            }
        }

        /// <summary>
        /// Reports whether a venue and city pair appears among the AMCs rows for the settings'
        /// country. It compares in memory after loading all of them.
        /// </summary>
        public bool DoesVenueExist(string venueName, string venueCity)
        {
            bool doesExist = false;
            // Loads the whole country-filtered rating list. If that load fails, the list is empty
            // and the method returns false.
            List<Venues> tmp = GetAllCompletedAMCs();

            // Scans every entry without stopping early; the result only turns true and never back
            // to false.
            for(int i = 0; i < tmp.Count; i++)
            {
                // Compares upper-cased copies, so "Main Hall"/"Springfield" matches "MAIN
                // HALL"/"SPRINGFIELD". A null argument throws here, outside any try, and reaches
                // the caller.
                if (tmp[i].VenueName.ToUpper() == venueName.ToUpper() && tmp[i].VenueCity.ToUpper() == venueCity.ToUpper())
                    doesExist = true;
            }

            return doesExist;
        }

        /// <summary>
        /// Lists the cities linked to one customer through the Locations table, restricted to the
        /// settings' country.
        /// </summary>
        public List<Venues> GetVenueCitys(int venueID)
        {

            List<Venues> tmp = new List<Venues>();

            lock (_locker)
            {
                // Locations.LocationID holds a city ID, which is what UpdateLocationsLink writes.
                // Joining it to Cities.ID turns each link row into a city name.
                string sql =
                   "SELECT Cities.City, Cities.ID" +
                   "\nFROM Locations" +
                   "\n    INNER JOIN Customers on Locations.CustomerID = Customers.ID" +
                   "\n    INNER JOIN Cities on Locations.LocationID = Cities.ID" +
                   "\nWHERE Customers.ID = @CustomerID" +
                   "\nAND Customers.CountryCode = @CountryCode";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // venueID is a Customers ID, such as the one GetVenueID returns.
                        cmd.Parameters.Add(new MySqlParameter("@CustomerID", venueID));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Only the city name and its ID are filled in; the other Venues fields
                            // keep their defaults.
                            Venues info = new Venues
                            {
                                VenueCity = rdr["City"].ToString(),
                                CityID = Convert.ToInt32(rdr["ID"].ToString()),
                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    return tmp;
                }
            }
        }

        /// <summary>
        /// Lists the customers for the settings' country, ordered by name.
        /// </summary>
        public List<Venues> GetAllVenues()
        {
            List<Venues> tmp = new List<Venues>();

            lock (_locker)
            {
                // The result is sorted alphabetically by the Customer column.
                string sql = "SELECT * FROM Customers WHERE Customers.CountryCode = @CountryCode ORDER BY Customer ASC";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {

                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // The customer's ID goes into VenueID, which GetVenueCitys and
                            // UpdateLocationsLink accept as the venue ID.
                            Venues info = new Venues
                            {
                                VenueName = rdr["Customer"].ToString(),
                                CountryCode = rdr["CountryCode"].ToString(),
                                VenueID  = Convert.ToInt32(rdr["ID"]),
                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    return tmp;
                }
            }
        }

        /// <summary>
        /// Lists every city in every country, sorted by name.
        /// </summary>
        public List<Venues> GetAllCities(string location)
        {
            List<Venues> tmp = new List<Venues>();

            lock (_locker)
            {
                // Unlike the parameterless GetAllCities, this query has no country filter.
                string sql =
                    "SELECT * FROM Cities ORDER BY City ASC";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // The city's ID is stored in VenueID, not CityID, so callers must read
                            // it from there.
                            Venues info = new Venues
                            {
                                VenueID = Convert.ToInt32(rdr["ID"]),
                                VenueCity = rdr["City"].ToString(),
                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    return tmp;
                }
            }
        }

        //USERS
        public bool AddNewUser(string _userName, string _firstName, string _lastName, string _email, string _chain, string _password, string _location)
        {
            // The lock is held for the whole method. GetAllUsers and CheckUserExists take it again
            // on the same thread, which C# allows.
            lock (_locker)
            {
                // The new user's ID is the highest existing UserID plus one. For IDs 3, 7 and 5
                // the maximum is 7 and the new user gets 8, and an empty table gives 0 + 1 = 1.
                int lastUserID = GetAllUsers().Select(u => u.UserID).DefaultIfEmpty(0).Max();

                // Logs the highest UserID found.
                Console.WriteLine("Highest user ID: {0}",lastUserID);
                DateTime today = DateTime.Today;
                // The "d" format is the current culture's short date, so the stored text differs
                // between culture settings.
                string dt = today.ToString("d");
                // The username or email must not already exist, case-insensitively. A failed check
                // also counts as existing.
                bool userExists = CheckUserExists(_userName, _email);
                bool success = false;

              

                // The modal message box is shown while the lock is held, so other database calls
                // wait until it is closed.
                if (userExists)
                {
                    MessageBox.Show("That user already exists.","GALVIVIO CMT User Manager", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return success;
                }

                // CountryCode is not among the inserted columns.
                string sql = "INSERT INTO Users " +
                    "(UserID, UserName, Firstname, Lastname, Email, Chain, Password, Date, Location, Logins, LastLogin) " +
                    "VALUES (" +
                    "@UserID, " +
                    "@UserName, " +
                    "@Firstname, " +
                    "@Lastname, " +
                    "@Email, " +
                    "@Chain, " +
                    "@Password, " +
                    "@Date, " +
                    "@Location, " +
                    "@Logins, " +
                    "@LastLogin)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Uses the ID computed above rather than leaving it to the database.
                        cmd.Parameters.Add(new MySqlParameter("@UserID", lastUserID + 1));
                        // Username, names, email and chain are upper-cased. A null in any of them
                        // throws, is caught, and returns false.
                        cmd.Parameters.Add(new MySqlParameter("@Username", _userName.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Firstname", _firstName.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Lastname", _lastName.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Email", _email.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Chain", _chain.ToUpper()));
                        // The password is stored exactly as passed in.
                        cmd.Parameters.Add(new MySqlParameter("@Password", _password));
                        cmd.Parameters.Add(new MySqlParameter("@Date", dt));
                        cmd.Parameters.Add(new MySqlParameter("@Location", _location));
                        // A new user starts with a login count of "0". A null value is passed for
                        // LastLogin.
                        cmd.Parameters.Add(new MySqlParameter("@Logins", "0"));
                        cmd.Parameters.Add(new MySqlParameter("@LastLogin", null));

                        // One affected row means the user was created.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            // Logs the ID that was assigned.
                            Console.WriteLine("User created. ID:{0} - User: {1}", (lastUserID + 1), _userName);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }

        }

        /// <summary>
        /// Deletes the user row with the given UserID and returns true only when a row was removed.
        /// </summary>
        public bool DeleteUser(int _userID)
        {
            bool success = false;

            lock (_locker)
            {
                // The match is on UserID alone, with no country check.
                string sql = "DELETE FROM Users WHERE UserID = @UserID";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@UserID", _userID));

                        // An unknown UserID deletes nothing and returns false.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            Console.WriteLine("User {0} removed from Users DB",_userID);
                            success = true;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                        // Prints the id after the error message so the failing call can be
                        // identified.
                        Console.WriteLine("Error while trying to remove user {0}", _userID);
                        success = false;
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Sets a user's login count to one more than the value in the supplied list and stamps the
        /// last-login time. The count is not re-read from the database first.
        /// </summary>
        public void IncreaseLogins(int userID, List<Users> _users)
        {
            int ln = 0;
            // When the list holds the same UserID more than once, the last match wins. When the
            // user is missing, the count stays 0 and 1 is written.
            for (int i = 0; i < _users.Count; i++)
            {
                if (_users[i].UserID == userID)
                    ln = _users[i].Logins;
            }
            
            // The "u" format gives "yyyy-MM-dd HH:mm:ssZ". It is applied to local time without
            // conversion.
            string dt = DateTime.Now.ToString("u");

            // For example, a list value of 4 becomes 5 and is written back.
            ln++;
            Console.WriteLine("user {0} logged in {1} times", userID, ln.ToString());

            // Only the write is locked; the count was taken from the caller's list before the
            // lock.
            lock (_locker)
            {


                string sql = "UPDATE Users SET Logins=@Logins, LastLogin=@LastLogin WHERE UserID = @UserID";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@UserID", userID));
                        cmd.Parameters.Add(new MySqlParameter("@LastLogin", dt));
                        cmd.Parameters.Add(new MySqlParameter("@Logins", ln));


                        // A missing UserID affects zero rows. Nothing is returned, so the caller
                        // does not learn of it.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            Console.WriteLine("Login amount updated for {0} to {1}", userID, ln);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                }

            }
        }

        /// <summary>
        /// Returns true when the username or email is already in Users. Both are compared
        /// case-insensitively across all rows.
        /// </summary>
        public bool CheckUserExists(string _userName, string _email)
        {
            bool exists = false;
            List<Users> tmp = new List<Users>();

            lock (_locker)
            {
                // Only UserID, Username and Email are copied from each row; the ordering does not
                // affect the result.
                string sql = "SELECT * FROM Users ORDER BY Firstname ASC";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            Users info = new Users
                            {
                                UserID = Convert.ToInt32(rdr["UserID"]),
                                UserName = rdr["Username"].ToString(),
                                Email = rdr["Email"].ToString()

                            };

                            tmp.Add(info);
                        }
                    }

                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                        exists = true; // unable to check: refuse rather than risk a duplicate
                    }
                    // Runs after the try/catch, so it checks whatever rows were read before any
                    // failure.
                    for (int i = 0; i < tmp.Count; i++)
                    {
                        // "abc" matches "ABC" because both sides are upper-cased. A null username
                        // or email in the arguments throws NullReferenceException here, outside
                        // the try.
                        if (tmp[i].UserName.ToUpper() == _userName.ToUpper() || (tmp[i].Email.ToUpper() == _email.ToUpper()))
                        {
                            exists = true;// if username OR email exists
                        }
                        else if (tmp[i].Email == _email)
                        {
                            exists = true; // if email is the same -> user is trying to create additional account for same email
                        }
                    }
                    // Returned while still inside the lock.
                    return exists;
                }
            }

        }

        /// <summary>
        /// Returns one entry for each Venue and City pair that appears in more than one AMCs row,
        /// across all countries.
        /// </summary>
        public List<Venues> GetDuplicates()
        {
            List<Venues> tmp = new List<Venues>();

            lock (_locker)
            {
                // Rows are grouped by Venue and City, and HAVING COUNT(*) > 1 keeps only repeated
                // pairs. ID, State and Tech come from one row of each group.
                string sql =
                        "SELECT AMCs.Venue,\r\n" +
                                     "      AMCs.City, \r\n" +
                                     "      AMCs.State,\r\n" +
                                     "      AMCs.ID,\r\n" +
                                     "      AMCs.Tech,COUNT(*)\r\n" +
                        "FROM AMCs\r\n" +
                        "GROUP BY AMCs.Venue, AMCs.City\r\n" +
                        "HAVING COUNT(*) > 1";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // The AMCs row ID is stored in VenueID. The COUNT(*) column is not
                            // read.
                            Venues info = new Venues
                            {
                                VenueState = rdr["State"].ToString(),
                                VenueCity = rdr["City"].ToString(),
                                VenueID = Convert.ToInt32(rdr["ID"]),
                                VenueName = rdr["Venue"].ToString(),
                                Tech = rdr["Tech"].ToString(),

                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    return tmp;
                }
            }
        }

        /// <summary>
        /// Fetches the current and five previous ratings, plus the state, for one venue and city in
        /// the settings' country.
        /// </summary>
        public List<Venues> GetPreviousRatings(string venueName, string venueCity)
        {
            Console.WriteLine("searching for {0} {1}", venueName, venueCity);
            List<Venues> tmp = new List<Venues>();

            lock (_locker)
            {
                // Each matching row becomes one Venues entry. Usually there is a single match, but
                // duplicates give several entries.
                string sql =
                        "SELECT AMCs.CurrentRating,\r\n" +
                                     "      AMCs.PreviousRating1, \r\n" +
                                     "      AMCs.PreviousRating2, \r\n" +
                                     "      AMCs.PreviousRating3,\r\n" +
                                     "      AMCs.PreviousRating4,\r\n" +
                                     "      AMCs.PreviousRating5,\r\n" +
                                     "      AMCs.State\r\n" +
                        "FROM AMCs\r\n" +
                        "WHERE Venue = @Venue\r\n" +
                        "AND City = @City AND CountryCode = @CountryCode";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The venue is upper-cased before matching, but the city is passed as
                        // given.
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venueName.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@City", venueCity));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Only the state and the six rating fields are filled in.
                            Venues info = new Venues
                            {
                                VenueState = rdr["State"].ToString(),
                                CurrentRating = rdr["CurrentRating"].ToString(),
                                PreviousRating1 = rdr["PreviousRating1"].ToString(),
                                PreviousRating2 = rdr["PreviousRating2"].ToString(),
                                PreviousRating3 = rdr["PreviousRating3"].ToString(),
                                PreviousRating4 = rdr["PreviousRating4"].ToString(),
                                PreviousRating5 = rdr["PreviousRating5"].ToString(),
                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    return tmp;
                }
            }
        }
        /// <summary>
        /// Reads the call reports for the settings' country.
        /// </summary>
        public List<Report> GetCallReports()
        {
            
            List<Report> tmp = new List<Report>();

            lock (_locker)
            {
                // Seven named columns are selected; CountryCode is used only as a filter.
                string sql =
                        "SELECT CallReports.Date,\r\n" +
                                     "      CallReports.Employee, \r\n" +
                                     "      CallReports.Venue, \r\n" +
                                     "      CallReports.City,\r\n" +
                                     "      CallReports.CallType,\r\n" +
                                     "      CallReports.Description,\r\n" +
                                     "      CallReports.username\r\n" +
                        "FROM CallReports\r\n" +
                        "WHERE CallReports.CountryCode = @CountryCode";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The country comes from the settings on every call.
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Date is kept as the text the server returns.
                            Report info = new Report
                            {
                                Date = rdr["Date"].ToString(),
                                Employee = rdr["Employee"].ToString(),
                                Venue = rdr["Venue"].ToString(),
                                City = rdr["City"].ToString(),
                                CallType = rdr["CallType"].ToString(),
                                Description = rdr["Description"].ToString(),
                                username = rdr["username"].ToString(),
                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("$$$$ " + e.Message);
                    }


                    return tmp;
                }
            }
        }

        /// <summary>
        /// Inserts a call report stamped with the current time, the settings' full name and user
        /// name, and the upper-cased country. Nothing is returned, so failures show only on the
        /// console.
        /// </summary>
        public void AddCallReport(string _venue, string _city, string _callType, string _description)
        {
            DateTime today = DateTime.Now;
            string employeeName = ZALTEREN.Properties.Settings.Default.CurrentUser;
            lock (_locker)
            {               

                string sql = "INSERT INTO CallReports (Date, Employee, Venue, City, CallType, Description, username, CountryCode)" +
                "\nVALUES (@Date, @Employee, @Venue, @City, @CallType, @Description, @username, @CountryCode)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The timestamp uses the "u" format applied to local time.
                        cmd.Parameters.Add(new MySqlParameter("@Date", today.ToString("u")));
                        // Employee stores the full-name setting, while username stores the
                        // current-user setting.
                        cmd.Parameters.Add(new MySqlParameter("@Employee", ZALTEREN.Properties.Settings.Default.FullName));
                        cmd.Parameters.Add(new MySqlParameter("@Venue", _venue));
                        cmd.Parameters.Add(new MySqlParameter("@City", _city));
                        cmd.Parameters.Add(new MySqlParameter("@CallType", _callType));
                        cmd.Parameters.Add(new MySqlParameter("@Description", _description));
                        cmd.Parameters.Add(new MySqlParameter("@username", ZALTEREN.Properties.Settings.Default.CurrentUser));
                        // The country is upper-cased here, while the queries filter on the raw
                        // setting.
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode.ToUpper()));

                        // A successful insert only triggers the log line.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            Console.WriteLine("Call report saved for: {0}", _venue.ToUpper());
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                }

            }
        }

        /// <summary>
        /// Returns the TotalAMCs value of an AMCs row with the given venue name, or 0 when none
        /// matches.
        /// </summary>
        public int GetTotalAMCsByVenue(string venueName)
        {
            int totalAMCs = 0;
            lock (_locker)
            {
                // There is no city or country filter. When a venue name appears in several places,
                // the value from the last row returned is kept.
                string sql = "SELECT * FROM AMCs WHERE Venue = @Venue";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The name is matched as given, not upper-cased.
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venueName));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Each row overwrites the previous one.
                            totalAMCs = Convert.ToInt32(rdr["TotalAMCs"]);
                        }


                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                    return totalAMCs;
                }

            }
        }
        //BRARETECNote
        public string GetBRARETECNote(string venueName, string venueCity)
        {
            // Returns the note stored on the AMCs row for a venue and city in the settings'
            // country, or an empty string when there is none.
            List<Venues> tmp = new List<Venues>();
            Console.WriteLine("Checking {0} {1} for BRARETEC Note", venueName, venueCity);
            string note = "";
            lock (_locker)
            {
                string sql = "SELECT AMCs.Venue, AMCs.City, AMCs.BRARETECNote\r\n" +
                    "FROM AMCs \r\n" +
                    "WHERE Venue = @Venue AND City = @City AND CountryCode = @CountryCode";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Both venue and city are upper-cased before matching.
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venueName.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@City", venueCity.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));

                        using MySqlDataReader rdr = cmd.ExecuteReader();

                       

                        // When there are duplicate rows, the last row's note wins.
                        while (rdr.Read())
                        {
                            note = rdr["BRARETECNote"].ToString();
                           
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                    // An empty string means either no match or a failed query.
                    return note;
                }

            }
        }

        //AddVenueToDB
        public void AddVenueToDB(string venueName)
        {

            // Inserts a customer with an upper-cased name and country. The name can later be found
            // again by GetVenueID, which normalises its input the same way.
            lock (_locker)
            {
                
                string sql = "INSERT INTO Customers (Customer, CountryCode)" +
                "\nVALUES (@Customer, @CountryCode)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Upper-casing here pairs with the upper-casing and trimming in
                        // GetVenueID. This method does not trim.
                        cmd.Parameters.Add(new MySqlParameter("@Customer", venueName.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode.ToUpper()));

                        // Duplicates are not checked here; any uniqueness rule would have to come
                        // from the table itself.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            Console.WriteLine("Venue added to DB {0}", venueName.ToUpper());
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                }

            }
        }
        //AddCityToDB
        public void AddCityToDB(string cityName)
        {

            // Inserts a city with an upper-cased name and country.
            lock (_locker)
            {

                string sql = "INSERT INTO Cities (City, CountryCode)" +
                "\nVALUES (@City, @CountryCode)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Stored upper-case, whereas GetCityID passes names through unchanged.
                        cmd.Parameters.Add(new MySqlParameter("@City", cityName.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode.ToUpper()));

                        // Failures are only printed.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            Console.WriteLine("City added to DB {0}", cityName.ToUpper());
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                }

            }
        }


        //GetAllCities
        public List<Venues> GetAllCities()
        {

            // Lists the city names for the settings' country, unsorted. Only VenueCity is filled
            // in on each entry.
            List<Venues> tmp = new List<Venues>();

            lock (_locker)
            {
                // ID and CountryCode are selected, but only City is copied into the result.
                string sql = "SELECT Cities.City, Cities.ID, Cities.CountryCode\r\n" +
                "FROM Cities\r\n" +
                "WHERE CountryCode = @CountryCode";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The country setting is upper-cased before matching.
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode.ToUpper()));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            Venues info = new Venues
                            {
                                
                               
                                VenueCity = rdr["City"].ToString(),



                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                }

                // The return sits outside the using block but inside the lock, so the command is
                // disposed before the list is returned.
                return tmp;
            }
        }

        //GetBRARETECCount
        public int GetBRARETECCount(string venue,string city)
        {
            // Returns TotalAMCs for one venue, city and country, or 0 when there is no match or
            // the query fails. UpdateVenueRating uses it to compute the next count.
            int totalAMCs = 0;
            lock (_locker)
            {
                // Venue and city are matched as given, while the country setting is upper-cased.
                string sql ="SELECT AMCs.TotalAMCs\r\n" +
                                "FROM AMCs\r\n" +
                                "WHERE Venue = @Venue AND City = @City AND CountryCode = @CountryCode";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode.ToUpper()));
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venue));
                        cmd.Parameters.Add(new MySqlParameter("@City", city));
                        using MySqlDataReader rdr = cmd.ExecuteReader();

                        // With duplicate rows, the last row's count is kept.
                        while (rdr.Read())
                        {
                            totalAMCs = Convert.ToInt32(rdr["TotalAMCs"]);
                        }


                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                   
                }

            }
            // Returned after the lock is released.
            return totalAMCs;
        }


        //UpdateLocationsLink
        public void UpdateLocationsLink(int venueID, int cityID)
        {

            // Links a customer to a city by inserting a Locations row, which GetVenueCitys later
            // follows.
            lock (_locker)
            {

                // The city ID goes into LocationID and the customer ID into CustomerID. This is
                // the pairing GetVenueCitys joins on.
                string sql = "INSERT INTO Locations (LocationID, CustomerID)" +
                "\nVALUES (@CityID, @CustomerID)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The IDs are inserted as given. A 0 returned from GetVenueID or GetCityID
                        // for an unknown name would be stored as is.
                        cmd.Parameters.Add(new MySqlParameter("@CityID", cityID));
                        cmd.Parameters.Add(new MySqlParameter("@CustomerID", venueID));

                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            Console.WriteLine("Venue added LINK DB {0} - {1}", venueID,cityID);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                }

            }
        }



        /// <summary>
        /// Inserts a first rating row into AMCs with a count of 1, the current time and the
        /// settings' country. The previous-rating columns are not set.
        /// </summary>
        public bool AddNewVenueRating(string venueName, string venueCity, string venueState, string lastContact, string currentRating, string tech,string braretecNote)
        {
            Console.WriteLine("--- >>> GETTING INTO INSERT SQL");
            lock (_locker)
            {
                // The "u" format is applied to local time, and LastDate receives it.
                string lastdate = DateTime.Now.ToString("u");
                bool success = false;

               

                // PreviousRating1 to PreviousRating5 are absent from this insert.
                string sql = "INSERT INTO AMCs " +
                    "(Venue, City, State, LastContact, LastDate, TotalAMCs, CurrentRating, Tech, CountryCode, BRARETECNote) " +
                    "VALUES (@Venue, @City, @State, @LastContact, @LastDate, @TotalAMCs, @CurrentRating, @Tech, @CountryCode, @BRARETECNote)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venueName));
                        cmd.Parameters.Add(new MySqlParameter("@City", venueCity));
                        cmd.Parameters.Add(new MySqlParameter("@State", venueState));
                        cmd.Parameters.Add(new MySqlParameter("@LastContact", lastContact));
                        cmd.Parameters.Add(new MySqlParameter("@LastDate", lastdate));
                        // A new venue always starts at one rating. UpdateVenueRating raises the
                        // count from there.
                        cmd.Parameters.Add(new MySqlParameter("@TotalAMCs", "1"));
                        cmd.Parameters.Add(new MySqlParameter("@CurrentRating", currentRating));
                        cmd.Parameters.Add(new MySqlParameter("@Tech", tech));
                        // The country comes from the settings, not from a parameter.
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        cmd.Parameters.Add(new MySqlParameter("@BRARETECNote", braretecNote));

                        // One affected row means the rating row was created.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }

                return success;
            }
        }

        /// <summary>
        /// Renames the AMCs row with the given ID. City, country and ratings are untouched.
        /// </summary>
        public bool UpdateVenueName(int braretecID, string venueName)
        {
            
            lock (_locker)
            {
                bool success = false;


                // Only Venue changes, and the row is chosen by its ID.
                string sql =
                    "UPDATE AMCs\r\n" +
                    "SET Venue=@Venue\r\n" +
                    "WHERE ID=@ID";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venueName));
                        cmd.Parameters.Add(new MySqlParameter("@ID", braretecID));
                        
                        // An unknown ID affects zero rows and returns false.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            Console.WriteLine("venue updated. ID:{0} - venue: {1}", braretecID, venueName);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }

                return success;
            }
        }

        /// <summary>
        /// Rewrites the AMCs row for one venue, city and settings country. It stores the given
        /// current and five previous ratings and raises TotalAMCs by one.
        /// </summary>
        public bool UpdateVenueRating(string venueName, string venueCity, string venueState, string lastContact, string currentRating, string tech, string pr1, string pr2, string pr3, string pr4, string pr5, string braretecNote)
        {
            Console.WriteLine("--- >>> GETTING INTO UPDATE SQL");
            // Logs the identifying values before the lock.
            Console.WriteLine("v" + venueName + "c" + venueCity + "st" + venueState + "cc" + ZALTEREN.Properties.Settings.Default.CountryCode);
            lock (_locker)
            {
                // The "u" format applied to local time becomes the new LastDate.
                string lastdate = DateTime.Now.ToString("u");

                // Reads the stored count while already holding the lock; the reentrant lock lets
                // GetBRARETECCount take it again.
                int preCount = GetBRARETECCount(venueName, venueCity);
                bool success = false;
                

                // The WHERE clause reuses the same @Venue, @City and @CountryCode values as the
                // SET, so those three columns keep their values. Every other column is replaced.
                string sql =
                    "UPDATE AMCs\r\n" +
                    "SET Venue=@Venue,City=@City,State=@State,LastContact=@LastContact,LastDate=@LastDate,TotalAMCs=@TotalAMCs,CurrentRating=@CurrentRating,Tech=@Tech,CountryCode=@CountryCode,PreviousRating1=@PreviousRating1,PreviousRating2=@PreviousRating2,PreviousRating3=@PreviousRating3,PreviousRating4=@PreviousRating4,PreviousRating5=@PreviousRating5,BRARETECNote=@BRARETECNote\r\n" +
                    "WHERE Venue=@Venue AND City=@City AND CountryCode=@CountryCode";

                // For example, a stored count of 4 becomes 5. When no row matches, the count read
                // is 0 and becomes 1, but the UPDATE then affects nothing and the method returns
                // false.
                preCount++;
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venueName));
                        cmd.Parameters.Add(new MySqlParameter("@City", venueCity));
                        cmd.Parameters.Add(new MySqlParameter("@State", venueState));
                        cmd.Parameters.Add(new MySqlParameter("@LastContact", lastContact));
                        cmd.Parameters.Add(new MySqlParameter("@LastDate", lastdate));
                        cmd.Parameters.Add(new MySqlParameter("@TotalAMCs", preCount));
                        cmd.Parameters.Add(new MySqlParameter("@CurrentRating", currentRating));
                        cmd.Parameters.Add(new MySqlParameter("@Tech", tech));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));
                        // The five previous ratings are written exactly as passed; this method
                        // does not shift old ratings itself.
                        cmd.Parameters.Add(new MySqlParameter("@PreviousRating1", pr1));
                        cmd.Parameters.Add(new MySqlParameter("@PreviousRating2", pr2));
                        cmd.Parameters.Add(new MySqlParameter("@PreviousRating3", pr3));
                        cmd.Parameters.Add(new MySqlParameter("@PreviousRating4", pr4));
                        cmd.Parameters.Add(new MySqlParameter("@PreviousRating5", pr5));
                        cmd.Parameters.Add(new MySqlParameter("@BRARETECNote", braretecNote));

                        // Success means the matching row was found and updated.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }

                return success;
            }
        }

        /// <summary>
        /// Inserts a rating into OLD_AMCs. Unlike the AMCs writes, the caller supplies the date and
        /// country code instead of the current time and the settings.
        /// </summary>
        public bool AddOldRating(string venueName, string venueCity, string venueState, string lastContact, string lastDate, string rating, string tech, string countryCode, string braretecNote)
        {
            
            lock (_locker)
            {
                bool success = false;

                // The columns mirror AMCs, with a single Rating in place of the current and
                // previous ratings.
                string sql = "INSERT INTO OLD_AMCs " +
                    "(Venue, City, State, LastContact, LastDate, Rating, Tech, CountryCode, BRARETECNote) " +
                    "VALUES (@Venue, @City, @State, @LastContact, @LastDate, @Rating, @Tech, @CountryCode,@BRARETECNote)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // Every value is stored as passed, with no upper-casing.
                        cmd.Parameters.Add(new MySqlParameter("@Venue", venueName));
                        cmd.Parameters.Add(new MySqlParameter("@City", venueCity));
                        cmd.Parameters.Add(new MySqlParameter("@State", venueState));
                        cmd.Parameters.Add(new MySqlParameter("@LastContact", lastContact));
                        cmd.Parameters.Add(new MySqlParameter("@LastDate", lastDate));
                        cmd.Parameters.Add(new MySqlParameter("@Rating", rating));
                        cmd.Parameters.Add(new MySqlParameter("@Tech", tech));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", countryCode));
                        cmd.Parameters.Add(new MySqlParameter("@BRARETECNote", braretecNote));

                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }

                return success;
            }
        }

        /// <summary>
        /// Replaces the stored password of the current user in the settings' country and returns
        /// whether a row changed.
        /// </summary>
        public bool UpdateUserPassword(string _password)
        {
            lock (_locker)
            {
                bool updated = false;
                // The row is chosen by both UserName and CountryCode, so it changes only when both
                // match.
                string sql = "UPDATE Users " +
                    "SET Password=@Password " +
                    "WHERE " +
                    "UserName=@UserName " +
                    "AND " +
                    "CountryCode=@CountryCode";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        // The new password is stored exactly as given.
                        cmd.Parameters.Add(new MySqlParameter("@Password", _password));
                        // The user name and country come from the settings, not from parameters.
                        cmd.Parameters.Add(new MySqlParameter("UserName", ZALTEREN.Properties.Settings.Default.CurrentUser));
                        cmd.Parameters.Add(new MySqlParameter("CountryCode", ZALTEREN.Properties.Settings.Default.CountryCode));

                        // Zero affected rows, for example when no user matches, returns false.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            updated = true;
                            Console.WriteLine("Password updated for " + ZALTEREN.Properties.Settings.Default.FullName);
                        }
                    }
                    catch(Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
                return updated;
            }
        }

        //LOGS>>>>---------------
        public List<Logs> GetAllLogs()
        {
            // Reads every row of Logs, with no filter and no ordering.
            List<Logs> tmp = new List<Logs>();
            lock (_locker)
            {
                string sql = "SELECT * FROM Logs";
                using(MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        while (rdr.Read())
                        {
                            // The UsersName column goes into UserName. EventTime is converted
                            // directly, so a NULL time throws and ends the read.
                            Logs info = new Logs
                            {
                                ID = Convert.ToInt32(rdr["ID"].ToString()),
                                UserName = rdr["UsersName"].ToString(),
                                EventTime = Convert.ToDateTime(rdr["EventTime"]),
                                Event = rdr["Event"].ToString(),
                                CountryCode = rdr["CountryCode"].ToString(),

                            };

                            // Rows are added in the order the server returns them.
                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }


                    return tmp;

                }
            }

        }

        /// <summary>
        /// Appends one log entry with the current time and the settings' country, and returns
        /// whether it was stored.
        /// </summary>
        public bool AddToLogs(string _usersName, string _event)
        {
            // The country is read once before locking, so the stored value is the one in effect
            // when the call began.
            string curCountry = ZALTEREN.Properties.Settings.Default.CountryCode;
            // The "u" format is applied to local time and stored as EventTime.
            string dt = DateTime.Now.ToString("u");
            bool success = false;

            // Printed before waiting for the lock.
            Console.WriteLine("Attempting to add to log....");
            lock (_locker)
            {
                string sql = "INSERT INTO Logs " +
                    "(UsersName, EventTime, Event, CountryCode) " +
                    "VALUES (@UsersName, @EventTime, @Event, @CountryCode)";

                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        cmd.Parameters.Add(new MySqlParameter("@UsersName", _usersName));
                        cmd.Parameters.Add(new MySqlParameter("@EventTime", dt));
                        cmd.Parameters.Add(new MySqlParameter("@Event", _event));
                        cmd.Parameters.Add(new MySqlParameter("@CountryCode", curCountry));

                        // One affected row means the entry was written.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            success = true;
                            Console.WriteLine("Log added");
                        }
                    }
                    catch (Exception e)
                    {
                        // Two console lines are printed on failure: a fixed marker, then the
                        // message.
                        Console.WriteLine("log failed");
                        Console.WriteLine(e.Message);
                    }
                }
                return success;
            }

        }

        //------------NEW-----------------------------------------------------------
        public List<SerialNumbers> GetSerialNumbers()
        {
            // Reads every SerialNumbers row for all countries, keeping every field as text.
            List<SerialNumbers> tmp = new List<SerialNumbers>();
            lock (_locker)
            {
                // No filter or ordering is applied.
                string sql = "SELECT * FROM SerialNumbers";
                using (MySqlCommand cmd = new MySqlCommand(sql, _Connection))
                {
                    try
                    {
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        while (rdr.Read())
                        {
                            // ID stays a string here. The Tech column is stored in Technician, and
                            // InUse keeps whatever text the table holds.
                            SerialNumbers info = new SerialNumbers
                            {
                                ID = rdr["ID"].ToString(),
                                ODSN = rdr["ODSN"].ToString(),
                                BCMSN = rdr["BCMSN"].ToString(),
                                Venue = rdr["Venue"].ToString(),
                                ActivationCode = rdr["ActivationCode"].ToString(),
                                ActivationDate = rdr["ActivationDate"].ToString(),
                                CountryCode = rdr["CountryCode"].ToString(),
                                Technician = rdr["Tech"].ToString(),
                                Comments = rdr["Comments"].ToString(),
                                InUse = rdr["InUse"].ToString()


                            };

                            tmp.Add(info);
                        }
                    }
                    catch (Exception e)
                    {
                        // Failures are printed, and the rows read so far are returned.
                        Console.WriteLine("Serial collection error. " + e.Message);
                    }


                    return tmp;

                }
            }

        }


        //--------------CLASSES------------------------------------------------------------
        //PETTY CASH CLASS
        public class PettyCash
        {
            /// <summary>
            /// Row shape used by GetPettyCash. Deposit and withdrawal amounts are doubles, and Date
            /// is parsed from text when read.
            /// </summary>
            public int id { get; set; }
            public int Transaction_ID { get; set; }
            public string Description { get; set; }
            public double Deposit_Amount { get; set; }
            public double Withdraw_Amount { get; set; }
            public string Charged_To { get; set; }
            public string Received_By { get; set; }
            public string Approved_By { get; set; }
            public DateTime Date { get; set; }


        }
        //HardToReach
        public class HardToReach
        {
            /// <summary>
            /// Row shape used by GetHardToReach. Both Date and LastContact are DateTime values
            /// converted directly from the reader.
            /// </summary>
            public int id { get; set; }
            public string VenueName { get; set; }
            public string VenueCity { get; set; }
            public string VenueRegion { get; set; }
            public string SpokeWith { get; set; }
            public string Reason { get; set; }

            public DateTime Date { get; set; }
            public string Tech { get; set; }

            public DateTime LastContact { get; set; }
        }

        //Shipments Class--------------
        public class Shipments
        {
            /// <summary>
            /// Row shape used by GetShipments. ShipmentID holds the table's ID column, the dates
            /// are DateTime, and ODSN is read even though AddShipment never writes it.
            /// </summary>
            public int ShipmentID { get; set; }
            public string VenueName { get; set; }
            public string Chain { get; set; }
            public DateTime ShipDate { get; set; }
            public DateTime ArrivalDate { get; set; }
            public string Status { get; set; }
            public string TrackingNumber { get; set; }

            public string Tech { get; set; }

            public string CountryCode { get; set; }

            public string ODSN { get; set; }
        }

        /// <summary>
        /// Row shape shared by GetExpenses and GetArchivedExpenses. Amount is a decimal and Date
        /// stays text, and only the live table fills NeedsDescription.
        /// </summary>
        public class Expense
        {
            public int ID { get; set; }
            public string Date { get; set; }
            public string Employee { get; set; }
            public string Vendor { get; set; }
            public string Type { get; set; }
            public string Description { get; set; }
            public decimal Amount { get; set; }
            public string Username { get; set; }
            public string Note { get; set; }
            public string Payback { get; set; }
            public string NeedsDescription { get; set; }
        }

        //REPORT FOR CALL BACK OR PARTS REQUEST
        public class Report
        {
            /// <summary>
            /// Row shape used by GetCallReports. Every field, including Date, is kept as text.
            /// </summary>
            public string Date { get; set; }
            public string Employee { get; set; }
            public string Venue { get; set; }
            public string City { get; set; }
            public string CallType { get; set; }
            public string Description { get; set; }
            public string username { get; set; }
        }

        //LOGS
        public class Logs
        {
            /// <summary>
            /// Row shape used by GetAllLogs. UserName holds the table's UsersName column, and
            /// EventTime is a DateTime.
            /// </summary>
            public int ID { get; set; }
            public string UserName { get; set; }
            public DateTime EventTime { get; set; }
            public string Event { get; set; }
            public string CountryCode { get; set; }

        }
    }
}
