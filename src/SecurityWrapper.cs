/*
 * Defines shot result codes and a callback signature that native code can invoke as a Cdecl
 * function pointer.
 */
using DalviRel.Security;
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
namespace DalviRel.Security.Win {
    public partial class SecurityWrapper  {

        /// <summary>
        /// Members take implicit values from zero, so SHOT_SUCCESS is 0.
        /// </summary>
        public enum ShotErrorType
        {
            SHOT_SUCCESS,
            SHOT_TOTAL_SPEED_CONFIDENCE_NOT_VALID,
            SHOT_LAUNCH_ANGLE_CONFIDENCE_NOT_VALID,
            SHOT_HORIZONTAL_ANGLE_CONFIDENCE_NOT_VALID,
            SHOT_MEASUREMENT_CONFIDENCE_NOT_VALID,
        }

        /// <summary>
        /// Cdecl must match the native caller's convention, or the stack is unbalanced on return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void callBack(IntPtr handle, RIPEEventType latestEvent);
    }
}
