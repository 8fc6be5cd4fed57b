/*
 * Walks the user through the prompts that come before creating a work order or repair order, or a
 * quote of either, and passes the chosen values back to the caller through ref parameters.
 * CreateWorkOrder checks the user's create right and the rate setup. It then gets a registration
 * number, finds its customer through GetCustomerName, warns about open orders, and asks for a rate
 * and an optional custom number. CreateRepairOrder follows the same steps but is keyed on a
 * customer name. In both, a shared RetVal flag turns false on any refusal or cancel, and each
 * later step is skipped once it is false.
 */
namespace RensaTra.WO.Creating
{
  public class CreatingWORO
  {
    #region Common Functions
    /// <summary>
    /// Shows every registration number with its details in a drop-down and returns the dialog's
    /// answer. Callers treat an empty answer as a cancel. Only the exact text "License No."
    /// switches the label and column headers to license wording. Any other value, null included,
    /// uses the "Registration Number" label and the overload without column names.
    /// </summary>
    private static string GetRegistrationNumber(Settings mySettings, string CreateNewWording,
                string overrideRegNumberName)
    {
      string Answer = "";
      System.Data.DataTable dt = EBisLib.Records.Customers.Aircraft.List_RegNumbers_And_Info(mySettings.dbString);
      // The same five widths serve both branches and match the five headers of the license branch.
      int[] ColumnWidths = new int[] { 90, 90, 90, 80, 100 };
      if (overrideRegNumberName == "License No.")
      {
        string[] ColNames = new string[] { "License No.", "Make", "Model", "Year", "VIN" };
        Answer = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen(CreateNewWording, overrideRegNumberName,
                  "", false, dt, false, ColumnWidths, ColNames, true);
      }
      else
      {
        Answer = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen(CreateNewWording, "Registration Number",
                  "", false, dt, false, ColumnWidths, true);
      }
      return Answer;
    }

    /// <summary>
    /// A repair order starts from its customer's stored repair-order rate, and a work order from
    /// the aircraft's stored rate. The stored name is used without asking only when it is non-empty
    /// and DoesRateExist accepts it for the current location and company. The &amp;&amp; means an
    /// empty name is never looked up. Otherwise the user picks from the rates for that order kind,
    /// so a stored name that DoesRateExist rejects falls through to the selection screen.
    /// </summary>
    private static string GetRateName(Settings mySettings, bool IsRepairOrder, string RegistrationNumber,
                  string CustomerName)
    {
      bool ShowSelScreen = true;
      string RateName = "";
      if (IsRepairOrder)
      {
        RateName = EBisLib.Records.Customers.Customer.GetRepairOrderRate(mySettings.dbString, CustomerName);
      }
      else
      {
        RateName = EBisLib.Records.Customers.Aircraft.GetAircraftRate(mySettings.dbString,
                    RegistrationNumber);
      }
      if (RateName != "" && LanraRel.Config.Rates.DoesRateExist(mySettings.dbString,
            mySettings.glb_LocNow, mySettings.UsingCompany, IsRepairOrder, RateName))
      {
        ShowSelScreen = false;
      }
      if (ShowSelScreen)
      {
        RateName = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Please select a rate", "Select Rate", "",
            false, LanraRel.Config.Rates.WORO_Rates(mySettings.dbString, mySettings.glb_LocNow,
            mySettings.UsingCompany, IsRepairOrder), true);
      }
      return RateName;
    }

    /// <summary>
    /// Chooses the customer for a registration number by how many customers already use that
    /// aircraft. With none, it offers to create one, from the FAA database or by name. With more
    /// than one, the user picks a primary customer from those. With one, that name is returned
    /// without a prompt. An empty result means the user cancelled, declined or was refused.
    /// </summary>
    private static string GetCustomerName(Settings mySettings, string regnum)
    {
      int CustCount = 0;
      string CustomerName = "";
      bool CreateCust = false;
      // Only the create-customer right is needed, so the users object is loaded, read and disposed
      // at once.
      LanraRel.Config.Users users = new LanraRel.Config.Users(mySettings.dbString);
      users.Load(mySettings.strUserName);
      CreateCust = users.Create_cust;
      users.DisposeEverything();
      users = null;
      CustCount = EBisLib.Records.Customers.Aircraft.GetNumberOfCustomersThatUseAC(mySettings.dbString,
                regnum);
      if (CustCount == 0)
      {
        //It's a new regnum, give them a chance to name a customer
        bool BeenHere = false;
        // The FAA lookup is tried only when an FAA connection string is set and the user may
        // create customers. An empty FAA name counts as no match.
        if (mySettings.FAA_dbstring != "")
        {
          if (CreateCust) //if they have access/create to etc to create new customers...
          {
            //Ask the FAA Database for this regnum...
            EBisLib.Records.Customers.strct_FAACustomer FAA_info = EBisLib.Records.Customers.
                        Customers_FAA.Get_Info(mySettings.FAA_dbstring, regnum);
            if (FAA_info.Name != "")
            {
              var useFaaAnswer = System.Windows.Forms.MessageBox.Show(
                        "The customer name '" + FAA_info.Name +
                        "' was found in the FAA database.\r\n\r\n" +
                        "Would you like to use this existing information?", "Found Customer in FAA Database",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
              // On Yes, the customer is saved with the FAA address before the aircraft is added
              // under dbCust.PrimaryKey, which ties the aircraft to the new customer.
              if (useFaaAnswer == System.Windows.Forms.DialogResult.Yes)
              {
                //add the customer
                EBisLib.Records.Customers.Customer dbCust = new EBisLib.Records.Customers.Customer(
                            mySettings.dbString, mySettings.strUserName);
                dbCust.AddNew(FAA_info.Name);
                dbCust.Address = FAA_info.Address;
                dbCust.Address2 = FAA_info.Address2;
                dbCust.City = FAA_info.City;
                dbCust.State = FAA_info.State;
                dbCust.Zip = FAA_info.Zip;
                dbCust.Country = FAA_info.Country;
                dbCust.SaveInfo();
                //add the RegNum
                EBisLib.Records.Customers.Aircraft dbAircraft = new EBisLib.Records.Customers.Aircraft(
                            mySettings.dbString, mySettings.strUserName);
                dbAircraft.AddNew(regnum, dbCust.PrimaryKey);
                dbAircraft.AircraftMake = FAA_info.AC_Make;
                dbAircraft.AircraftModel = FAA_info.AC_Model;
                dbAircraft.AircraftYear = FAA_info.AC_Year;
                dbAircraft.Serial = FAA_info.Serial;
                //put in Engine Type as well...
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("Engine Type");
                var singleRows = dt.Rows;
                var singleValues = new object[]{"Single"};
                singleRows.Add(singleValues);
                var twinRows = dt.Rows;
                var twinValues = new object[]{"Twin"};
                twinRows.Add(twinValues);
                var turbineRows = dt.Rows;
                var turbineValues = new object[]{"Turbine"};
                turbineRows.Add(turbineValues);
                var jetRows = dt.Rows;
                var jetValues = new object[]{"Jet"};
                jetRows.Add(jetValues);
                var helicopterRows = dt.Rows;
                var helicopterValues = new object[]{"Helicopter"};
                helicopterRows.Add(helicopterValues);
                string EngType = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen(
                            "Please specify the engine type", "Engine Type", "", true, dt, true);
                // An empty engine-type answer leaves EngineType unset, but the aircraft is still
                // saved.
                if (EngType != "")
                {
                  dbAircraft.EngineType = EngType;
                }
                dbAircraft.SaveInfo();
                dbCust.DisposeEverything();
                dbCust = null;
                // Marks that the FAA path supplied the customer, so the manual prompt below is
                // skipped.
                BeenHere = true;
                CustomerName = FAA_info.Name;
              }
            }
          }
        }
        // Reached when there is no FAA connection, no create right, no FAA match, or the user
        // answered No to the FAA data.
        if (!BeenHere)
        {
          //get a list of all customer names to show
          System.Data.DataTable dt = EBisLib.Records.Customers.Customer.ListAllCustomerNames(mySettings.dbString);
          CustomerName = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Enter a customer for Reg. Num: " + regnum,
                      "Customer for Reg. Num: " + regnum, "", false, dt, false);
          if (CustomerName != "")
          {
            //Check to see if this is already in the database...
            if (EBisLib.Records.Customers.Customer.DoesCustomerNameExist(mySettings.dbString, CustomerName))
            {
              //yes, it is in the database, so add the aircraft to this customer...
              long lngCustomerID = EBisLib.Records.Customers.Customer.GetCustomerID(mySettings.dbString, CustomerName);
              EBisLib.Records.Customers.Aircraft dbAircraft = new EBisLib.Records.Customers.Aircraft(mySettings.dbString,
                          mySettings.strUserName);
              dbAircraft.AddNew(regnum, lngCustomerID);
            }
            else
            {
              //Refuse if they don't have create customer privs
              if (! CreateCust)
              {
                // Without create right, an unknown name is refused and the empty result aborts the
                // caller.
                System.Windows.Forms.MessageBox.Show("This user does not have 'create' access for Customers.  " +
                            "Please contact your administrator if needed.");
                CustomerName = "";
              }
              else
              {
                //ok they have create privs, lets see if they want to add customer..
                var addCustomerAnswer = System.Windows.Forms.MessageBox.Show("The customer \"" + CustomerName +
                            "\" is not in the database.  Add it?", "Add Customer?",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                // No is the default button here, so pressing Enter declines and returns an empty
                // name.
                if (addCustomerAnswer == System.Windows.Forms.DialogResult.Yes)
                {
                  //Yes, they still want to continue, so create the customer
                  EBisLib.Records.Customers.Customer dbCust = new EBisLib.Records.Customers.Customer(mySettings.dbString,
                              mySettings.strUserName);
                  dbCust.AddNew(CustomerName);
                  //add the new AC and tailnum etc
                  EBisLib.Records.Customers.Aircraft dbAircraft = new EBisLib.Records.Customers.Aircraft(mySettings.dbString,
                              mySettings.strUserName);
                  dbAircraft.AddNew(regnum, dbCust.PrimaryKey);
                }
                else
                {
                  CustomerName = "";
                }
              }
            }
          }
        }
      }
      else if (CustCount > 1)
      {
        //if more then 1, allow one to be selected..
        System.Data.DataTable dt = EBisLib.Records.Customers.Aircraft.ListCustomersForAircraft(mySettings.dbString, regnum);
        // Several customers share this aircraft, so the choice is limited to those customers.
        CustomerName = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Please select a primary customer",
                    "Primary Customer Name", "", false, dt, true);
      }
      else
      {
        // With exactly one linked customer, its name is returned and no dialog is shown.
        CustomerName = EBisLib.Records.Customers.Aircraft.GetAnyCustomerName_ForRegistrationNumber(mySettings.dbString,
                    regnum);
      }
      return CustomerName;
    }

    /// <summary>
    /// Lets the user pick any customer for a repair order. Only the window title changes for a
    /// quote, and callers treat an empty answer as a cancel.
    /// </summary>
    private static string GetCustomerName_RO(Settings mySettings, bool IsQuote)
    {
      string CustomerName = "";
      string WindowName = "Create New Repair Order";
      if (IsQuote)
        WindowName = "Create New Repair Order Quote";
      System.Data.DataTable dt = EBisLib.Records.Customers.Customer.ListAllCustomerNames(mySettings.dbString);
      CustomerName = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen(WindowName, "Customer Name", "", false,
                dt, true);
      return CustomerName;
    }

    // The customer's notes (its R/O notes for an R/O) when it asks for them on the order's create, as the OTC create asks.
    private static void ShowNotesOnCreate(Settings mySettings, string CustomerName, bool IsRepairOrder)
    {
      EBisLib.Records.Customers.Customer dbCust = new EBisLib.Records.Customers.Customer(mySettings.dbString, mySettings.strUserName);
      dbCust.Load(CustomerName);
      // Notes are empty when the customer is not found or the notify flag for this order kind is
      // off. Repair orders read RepairOrder_Notes under Notify_NotesOnROCreate, and work orders
      // read Notes under Notify_NotesOnWOCreate.
      string notes = !dbCust.DidFindRecord ? "" : IsRepairOrder ? (dbCust.Notify_NotesOnROCreate ? dbCust.RepairOrder_Notes : "")
                : (dbCust.Notify_NotesOnWOCreate ? dbCust.Notes : "");
      dbCust.DisposeEverything();
      // Notes made only of whitespace count as none, so the question is asked only when there is
      // text to show.
      if (notes.Trim() != "" && System.Windows.Forms.MessageBox.Show("Notes exist for this customer.  Do you want to view these notes now?", "View Notes?",
            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
            System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
      {
        ObreRa.MultiUse.Notes f = new ObreRa.MultiUse.Notes();
        f.Text = CustomerName + " Notes";
        f.Notes_Info = notes;
        f.LockInfo(true);
        System.Drawing.Rectangle area = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
        // Centres the form in the primary screen's working area. For an area at 0,0 of 1920x1040
        // and an 800x600 form, the position is (1920-800)/2 = 560 and (1040-600)/2 = 220, and
        // integer division drops any half pixel.
        f.SetWindowSettings(area.Left + (area.Width - f.Width) / 2, area.Top + (area.Height - f.Height) / 2);
        f.ShowDialog();
      }
    }
    #endregion

    #region Command Buttons
    /// <summary>
    /// Returns true only when every step succeeds. MainCustomerName, RegistrationNumber and
    /// RateName are then filled in, and RateName is empty when rates are off or the aircraft is on
    /// contract rates. A non-empty RegistrationNumber skips the registration prompt but still
    /// resolves the customer. The method returns false without a create_wo right, when rates are on
    /// but none exist, or when any prompt is cancelled or declined.
    /// </summary>
    public static bool CreateWorkOrder(Settings mySettings, mdiMain m, bool IsQuote, ref string MainCustomerName,
                ref string RegistrationNumber, ref string RateName, ref string customNumber,
                bool Override_AskForCustomNumber, string overrideRegNumberName)
    {
      bool RetVal = true;
      string CustomerName = "";
      string regnum = "";
      // Both null and "" mean no registration number was supplied.
      if (!(RegistrationNumber == null))
        regnum = RegistrationNumber;

      string RatName = "";
      bool UseRates = false;
      string formName = "";
      LanraRel.Config.Users users = new LanraRel.Config.Users(mySettings.dbString);
      users.Load(mySettings.strUserName);
      bool DBCreate = users.Create_wo;
      if (!DBCreate)
      {
        if (IsQuote)
          System.Windows.Forms.MessageBox.Show("This user account does not have access to create a work order quote.");
        else
          System.Windows.Forms.MessageBox.Show("This user account does not have access to create a work order.");
        RetVal = false;
      }
      if (RetVal)
      {
        //See if we're using rates
        UseRates = LanraRel.Config.Rates.IsUsingRates(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false);
        // The false argument selects work-order rates. AreAnyRates is only checked when rates are
        // in use.
        if (UseRates && !LanraRel.Config.Rates.AreAnyRates(mySettings.dbString, mySettings.glb_LocNow,
              mySettings.UsingCompany, false))
        {
          //using rates, but there aren't any...
          System.Windows.Forms.MessageBox.Show("Please setup your rates in Preferences > Billing Info and then try this again.");
          RetVal = false;
        }
      }
      // The registration prompt appears only when no number was passed in and nothing has failed
      // yet.
      if (regnum == "" && RetVal != false)
      {
        //Get the regNum, or a new one
        if (IsQuote)
          formName = "Create New Work Order Quote";
        else
          formName = "Create New Work Order";
        regnum = GetRegistrationNumber(mySettings, formName, overrideRegNumberName);
        // Called after the registration, customer and rate prompts on this path. The passed-in
        // branch below does not call it after GetCustomerName.
        m.RefreshLoadWOROIfOpen();
        if (regnum != "")
        {
          CustomerName = GetCustomerName(mySettings, regnum);
          m.RefreshLoadWOROIfOpen();
          if (!(CustomerName != ""))
            RetVal = false;
        }
        else
          RetVal = false;
      }
      else if (RetVal)
      {
        //The regnum was passed in, we can skip asking for it...
        CustomerName = GetCustomerName(mySettings, regnum);
        //But if they cancel, reject it as well...
        if (CustomerName == "")
          RetVal = false;
      }
      // Lists open orders of the same kind, quote or not, for this registration number. An empty
      // list means there are none, and no question is asked.
      if (regnum != "")
      {
        if (RetVal)
        {
          //List open W/O's or W/O Quote's and ask if you want to continue
          string WO_ListInfo = EBisLib.Records.WO.Overview.OpenListOfWorkOrders(mySettings.dbString, regnum, "", IsQuote);
          if (WO_ListInfo != "")
          {
            string wowoQuotes = IsQuote ? "work order quotes" : "work orders";
            string wowoQuote = IsQuote ? "work order quote" : "work order";
            string quoteString = IsQuote ? "W/O Quote" : "W/O";
            var continueAnswer = System.Windows.Forms.MessageBox.Show("The following " + wowoQuotes +
                        " are open for this registration number (" + regnum + "):" + "\r\n\r\n" + WO_ListInfo +
                        "\r\n\r\nContinue and create a new " + wowoQuote + "?", "Create Another Open " +
                        quoteString, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            // No is the default button, so pressing Enter abandons the creation.
            if (continueAnswer == System.Windows.Forms.DialogResult.No)
              RetVal = false;
          }
        }
      }
      if (RetVal)
      {
        if (UseRates)
        {
          // Aircraft on contract rates skip the rate prompt, which leaves RateName empty even
          // though rates are on.
          if (!EBisLib.Records.Customers.Aircraft.IsContractRates(mySettings.dbString, regnum))
          {
            //ask them for the rate
            RatName = GetRateName(mySettings, false, regnum, "");
            m.RefreshLoadWOROIfOpen();
            if (RatName == "")
              RetVal = false;
          }
        }
      }
      if (RetVal)
      {
        // Cleared before the prompt, so a cancelled number prompt still leaves customNumber empty
        // on a false return.
        customNumber = "";
        if (LanraRel.Config.Numbers.UseCustomNumbers(mySettings.dbString, mySettings.UsingCompany,
              mySettings.glb_LocNow) || Override_AskForCustomNumber)
        {
          //ask for a custom number
          bool AskForCNNum = true;
          string CNum = "";
          // Repeats until the user enters a number not yet in the database. Entering an existing
          // number shows the warning and asks again, while an empty entry sets RetVal false and
          // ends the loop.
          while (AskForCNNum && RetVal != false)
          {
            string tmpQuoteWording = " Quote";
            if (! IsQuote)
              tmpQuoteWording = "";
            CNum = ObreRa.MultiUse.EnterName.ShowScreen("Please enter the W/O" + tmpQuoteWording + " number", "Enter Number");
            if (CNum == "")
            {
              RetVal = false;
            }
            else
            {
              //check that they haven't entered a duplicate
              if (EBisLib.Records.WO.Overview.DoesExist(mySettings.dbString, mySettings.glb_LocNow,
                    mySettings.UsingCompany, CNum, false))
              {
                System.Windows.Forms.MessageBox.Show("This number already exists in the database.  Please try again.");
              }
              else
              {
                AskForCNNum = false;
                customNumber = CNum;
              }
            }
          }
        }
      }
      //If all is still well, load up the values..
      if (RetVal)
      {
        // The outputs are written only here, so a false return leaves the caller's customer,
        // registration and rate untouched.
        MainCustomerName = CustomerName;
        RegistrationNumber = regnum;
        RateName = RatName;
        // Notes are offered only after every detail of the order is settled.
        ShowNotesOnCreate(mySettings, CustomerName, false);
      }
      // No earlier return exists, so the users object loaded at the start is disposed on every
      // path.
      users.DisposeEverything();
      users = null;
      return RetVal;
    }

    //'WO create's ^^ but for RO's vv
    public static bool CreateRepairOrder(Settings mySettings, mdiMain m, bool IsQuote, ref string MainCustomerName,
                ref string RateName, ref string customNumber, bool Override_AskForCustomNumber)
    {
      // Same flow as CreateWorkOrder, keyed on the customer instead of a registration number. A
      // non-empty MainCustomerName skips the customer prompt. A true return fills
      // MainCustomerName, RateName and customNumber, and no registration number is asked for or
      // returned.
      bool RetVal = true;
      string CustomerName = "";
      if (!(MainCustomerName == null))
        CustomerName = MainCustomerName;
      string RatName = "";
      bool UseRates = false;
      LanraRel.Config.Users users = new LanraRel.Config.Users(mySettings.dbString);
      users.Load(mySettings.strUserName);
      // Repair orders are gated by the create_ro right rather than create_wo.
      bool DBCreate = users.Create_ro;
      if (!DBCreate)
      {
        if (IsQuote)
          System.Windows.Forms.MessageBox.Show("This user account does not have access to create a repair order quote.");
        else
          System.Windows.Forms.MessageBox.Show("This user account does not have access to create a repair order.");
        RetVal = false;
      }
      if (RetVal)
      {
        //See if we're using rates
        UseRates = LanraRel.Config.Rates.IsUsingRates(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, true);
        if (UseRates && !LanraRel.Config.Rates.AreAnyRates(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, true))
        {
          //using rates, but there aren't any...
          System.Windows.Forms.MessageBox.Show("Please setup your rates in Preferences > Billing Info and then try this again.");
          RetVal = false;
        }
      }
      // Both null and "" on entry lead to the customer prompt, but only while nothing has failed
      // yet.
      if (string.IsNullOrEmpty(CustomerName))
      {
        if (RetVal)
        {
          //Get the Cus Name
          CustomerName = GetCustomerName_RO(mySettings, IsQuote);
          if (CustomerName == "")
            RetVal = false;
        }
      }
      if (CustomerName != "")
      {
        if (RetVal)
        {
          //List open R/O's or R/O Quote's and ask if you want to continue
          string WO_ListInfo = EBisLib.Records.WO.Overview.OpenListOfWorkOrders(mySettings.dbString, "", CustomerName, IsQuote);
          if (WO_ListInfo != "")
          {
            string wowoQuotes = IsQuote ? "repair order quotes" : "repair orders";
            string wowoQuote = IsQuote ? "repair order quote" : "repair order";
            string quoteString = IsQuote ? "R/O Quote" : "R/O";
            var continueAnswer = System.Windows.Forms.MessageBox.Show("The following " + wowoQuotes +
                        " are open for this customer (" + CustomerName + "):" + "\r\n\r\n" + WO_ListInfo +
                        "\r\n\r\nContinue and create a new " + wowoQuote + "?", "Create Another Open " +
                        quoteString, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            if (continueAnswer == System.Windows.Forms.DialogResult.No)
              RetVal = false;
          }
        }
      }
      if (RetVal)
      {
        if (UseRates)
        {
          // There is no contract-rate bypass for repair orders. GetRateName may still take the
          // customer's stored repair-order rate without asking.
          RatName = GetRateName(mySettings, true, "", CustomerName);
          m.RefreshLoadWOROIfOpen();
          if (RatName == "")
            RetVal = false;
        }
      }
      if (RetVal)
      {
        // Cleared before the prompt, so a cancelled number prompt still leaves customNumber empty
        // on a false return.
        customNumber = "";
        if (LanraRel.Config.Numbers.UseCustomNumbers(mySettings.dbString, mySettings.UsingCompany,
              mySettings.glb_LocNow) || Override_AskForCustomNumber)
        {
          //ask for a custom number
          bool AskForCNNum = true;
          string CNum = "";
          // Repeats until the user enters a number not yet in the database. An empty entry cancels
          // the whole creation.
          while (AskForCNNum && RetVal != false)
          {
            CNum = ObreRa.MultiUse.EnterName.ShowScreen("Please enter the specified R/O number", "Enter Number");
            if (CNum == "")
            {
              RetVal = false;
            }
            else
            {
              //check that they haven't entered a duplicate
              if (EBisLib.Records.WO.Overview.DoesExist(mySettings.dbString, mySettings.glb_LocNow,
                    mySettings.UsingCompany, CNum, false))
              {
                System.Windows.Forms.MessageBox.Show("This number already exists in the database.  Please try again.");
              }
              else
              {
                AskForCNNum = false;
                customNumber = CNum;
              }
            }
          }
        }
      }
      //If all is still well, load up the values..
      if (RetVal)
      {
        // Only the customer and rate are written back, and only here on success.
        MainCustomerName = CustomerName;
        RateName = RatName;
        ShowNotesOnCreate(mySettings, CustomerName, true);
      }
      // Reached on every path, so the users object is always disposed.
      users.DisposeEverything();
      users = null;
      return RetVal;
    }
    #endregion
  }
}
