/*
 * Pairs a success flag with a message, built through Result.
 */
namespace DORBEREL.App.Live.LiveModel
{
    public class LiveActionBackModel
    {
        public bool IsSuccess {get;set;}
        public string Message {get;set;}

        public static LiveActionBackModel Result(bool isSuccess,string message = null)
        {
            var model = new LiveActionBackModel();
            model.IsSuccess = isSuccess;
            model.Message = message;
            // Only a null message gets a default: Result(true) gives "SUCCESS" and Result(false)
            // gives "Failed", while an empty string stays empty.
            if(message==null)
            {
                if(isSuccess)
                {
                   model.Message = "SUCCESS";
                }
                else
                {
                    model.Message = "Failed";
                }
            }
            return model;
        }
    }
}
