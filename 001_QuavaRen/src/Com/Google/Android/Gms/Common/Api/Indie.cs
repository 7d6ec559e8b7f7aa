/*
 * A result contract that exposes a status, and a callback that only takes results meeting that
 * contract.
 */
using UnityEngine;
using Newtonsoft.Json;

namespace Com.Google.Android.Gms.Common.Api
{
    public interface Result
    {
        Status getStatus();
    }

    public interface ResultCallback<R> where R : Result
    {
        void onResult(R result);
    }
}
