namespace RestAPI.Models.Common
{
    //BaseResponse
    public class BaseResponse
    {
        public bool success { get; set; }    //Result (success = true or the action didn’t fail, success=false or the action failed)
        public string message { get; set; }  //Message (if there was a failure message is the error, if success message is from a successful transaction)
        public int? error_code { get; set; } //Error Code (A specific error code that cna be used to map to a help message or other error defined handling)
    }
}
