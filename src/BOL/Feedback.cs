/*
 * Business-layer wrapper whose one method passes the feedback DataSet from FeedbackDOL straight
 * through to the caller.
 */
using System.Data;
using OPMS_V1.DOL;
using System.Data.SqlClient;

namespace OPMS_V1.BOL
{
    public class Feedback
    {
        S_PDataContext dc = new S_PDataContext();
        DataSet ds = new DataSet();

        FeedbackDOL objfeedback = new FeedbackDOL();

        public DataSet GetFeedback()
        {
            DataSet feedback = objfeedback.GetFeedback();
            return feedback;
        }
    }
}
