/*
 * Wraps either a result or a failure. The value constructor leaves Exception null, so IsSuccess is
 * true even when the value itself is null. The exception constructor stores only a message, which
 * ErrorMessage exposes.
 */
using System;

namespace WELRETRO.Shared.Models.New.Response.Common
{
    public class GenericResponse<T>
    {
        public GenericResponse(T response)
        {
            this.Response = response;
        }
        public GenericResponse(Exception e, [System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // GetBaseException returns the innermost exception, or the exception itself when there
            // is no inner one. For example, an outer exception with an inner "timeout" yields
            // "timeout".
            var exceptionMessage = e.GetBaseException() != null ? e.GetBaseException().Message : e.Message;
            caller = "";
            this.Exception = !string.IsNullOrWhiteSpace(caller) ? new Exception($"{caller}: {exceptionMessage}") : new Exception(exceptionMessage);
        }
        public T Response { get; set; }
        public bool IsSuccess
        {
            get { return this.Exception == null; }
        }
        public string ErrorMessage
        {
            get { return this.Exception?.Message; }
        }
        private Exception Exception { get; set; }
    }
}
