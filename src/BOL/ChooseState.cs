/*
 * Hands a state name to one shared ListStates instance and returns its districts unchanged.
 * getDistrict returns them as a string list and getDistrictList returns them as a DataSet, and
 * both lookups go through the same tempState field.
 */
using System.Collections.Generic;
using System.Web;
using OPMS_V1.DOL;
using System.Data;

namespace OPMS_V1.BOL
{
    public class ChooseState
    {
        ListStates tempState = new ListStates();
     
        public List<string> getDistrict(string statename)
        {

            List<string> districtList = new List<string>();

            districtList = tempState.retrieveDistrictStates(statename);
            

            return districtList;
        }

        public DataSet getDistrictList(string selectedState)
        {
            DataSet districtListDataSet = tempState.getDistrictList(selectedState);

            return districtListDataSet;
        }
    }
}
