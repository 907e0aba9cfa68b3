using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace OPMS_V1.BOL //Package (OPMS_V1.BusinessObjectLayer)
{
    /// <summary>
    /// List area from district
    /// Lists area from combined districts that was selected in a combo box
    /// </summary>
    public class GetAreafromDistrict
    {
        #region Variable Declaration

        // create a new DOL object
        OPMS_V1.DOL.ListArea tempArea = new OPMS_V1.DOL.ListArea();
        
        #endregion
        /// <summary>
        ///  List Area by District
        ///  
        /// calls  retrieveDistrictArea in ListArea
        /// </summary>
        ///Input: comma separated districts
        ///Output: queries area from districts, returns dataset
        public System.Data.DataSet retrieveDistrictArea(string selectedDistricts)
        {
            // The string is passed on unchanged. ListArea does the splitting and trimming, so
            // "North, South" returns areas for both districts.
            System.Data.DataSet result = tempArea.retrieveDistrictArea(selectedDistricts);
            return result;
        }
    }
}
