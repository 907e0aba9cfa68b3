/*
 * Creates random letter-and-digit codes for new ads and forwards existence checks and look-ups by
 * account, property, area, postcode and state to an advertiseDOL. Each Advertisement instance
 * holds its own advertiseDOL. All instances share one static Random, guarded by a lock. The check
 * and Get methods pass their arguments straight through and add no logic of their own.
 */
using System;
using System.Data;
using OPMS_V1.DOL;

namespace OPMS_V1.BOL
{
    /// <summary>
    /// Business layer of the ads: random IDs for a new ad and the checks and look-ups of advertiseDOL.
    /// </summary>
    public class Advertisement
    {
        advertiseDOL objadvertise = new advertiseDOL();
        /// <summary>
        /// One generator is shared by every instance. Because Random is not thread-safe, RandomCode
        /// draws from it only inside the lock.
        /// </summary>
        private static Random random = new Random();
        private const string characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        //Generates a random string of letters and digits
        private string RandomCode(int length)
        {
            // A length of 0 gives an empty string, but the public callers only pass 8 or 10.
            char[] code = new char[length];
            lock (random)
            {
                // Each position takes an index from 0 to 35 into characters. An 8-character code
                // therefore has 36^8 = 2,821,109,907,456 possible values and a 10-character one
                // has 36^10. Nothing here stops the same code from being drawn twice.
                for (int i = 0; i < length; i++)
                    code[i] = characters[random.Next(characters.Length)];
            }
            return new string(code);
        }

        public string RandomString() { return RandomCode(10); }

        public string RandomLandLordID() { return RandomCode(8); }

        public string RandomProperty() { return RandomCode(8); }

        public string RandomInventoryID() { return RandomCode(8); }

        public bool checkTaskId(string taskId) { return objadvertise.checkTaskID(taskId); }

        public bool checkLandLordID(string landLordID) { return objadvertise.checkLandLordID(landLordID); }

        public bool checkPropertyId(string propertyID) { return objadvertise.checkPropertyId(propertyID); }

        public bool checkInventoryID(string inventoryID) { return objadvertise.checkInventoryID(inventoryID); }

        public DataSet Get_PDetails(string accountname) { return objadvertise.Get_PDetails(accountname); }

        public DataSet Get_InventoryID(string propertyID) { return objadvertise.Get_InventoryID(propertyID); }

        public DataSet GetStates() { return objadvertise.GetStates(); }

        public string GetAreaID(string area, string postCode, string state) { return objadvertise.GetAreaID(area, postCode, state); }

        public int CheckAddress(string area, string postCode, string state) { return objadvertise.CheckAddress(area, postCode, state); }
    }
}
