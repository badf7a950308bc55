using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace quaridex.interfaces
{
   public class ServiceProviderResult
    {


        /// <summary>
        /// SUCCESS is the zero value, so an instance from the empty constructor reports success
        /// until setResult is called.
        /// </summary>
        public enum TransactionResult
        {
            SUCCESS,
            FAILURE,
            NOT_ENOUGH_DEPOSIT,
            SERVER_NOT_REACHABLE
        }

        TransactionResult result;

        /// <summary>
        /// With the empty constructor this stays null until setMessage is called.
        /// </summary>
        String message;

        /// <summary>
        /// Created up front so getParams never returns null; the returned dictionary is this
        /// instance, so entries added by callers stay on the result.
        /// </summary>
        Dictionary<string, string> param = new Dictionary<string, string>();

        /**
         * Empty constructor
         */
        public ServiceProviderResult()
        {
        }

        /**
         * @param result       result
         * @param message      result message
         */
        public ServiceProviderResult(TransactionResult result, string message)
        {
            this.result = result;
            this.message = message;

        }

        /**
         * @return transaction result
         */
        public TransactionResult getResult()
        {
            return result;
        }

        /**
         * Set the result of the transaction
         *
         * @param result transaction result
         */
        public void setResult(TransactionResult result)
        {
            this.result = result;
        }

        /**
         * Get transaction message. This means the response from the provider.
         * @return transaction message
         */
        public String getMessage()
        {
            return message;
        }

        /**
         * Set the message. This means the response from the provider.
         * @param message transaction message
         */
        public void setMessage(String message)
        {
            this.message = message;
        }

        public Dictionary<string, string> getParams()
        {
            return param;
        }


        /**
         * Convinece method to see if the transaction has succeeded or failed.
         * @return true if transaction was successfull, false otherwise
         */
        public bool isSuccess()
        {
            // Only SUCCESS counts; NOT_ENOUGH_DEPOSIT and SERVER_NOT_REACHABLE both give false.
            return result == TransactionResult.SUCCESS;
        }


    }
}
