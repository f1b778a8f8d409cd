/*
 * Defines the screens a device workflow can show and the actions it can request. CDeviceAction
 * pairs one action with the screen to display next, and starts as Unknown and None.
 */
using System;

using MirrorPlus.FrameWork.LogManagement;



namespace AbacusSessionManager
{
    public enum eAbacusScreen
    {
        None = 0,
        Pin = 1,
        User = 2,
        Password = 3, 
        UserList = 4,

        Project = 5,
        Phase = 6,
        BillCode = 7,

        Notes = 8,
        CustomField = 9,

        QuickSelect=10
    }
    
    public enum eAbacusAction
    {
        Unknown = 0,
        DisplayNextScreen = 1,
        UnlockDevice=2,
        LockDevice = 3
    }
    public class CDeviceAction
    {
        public eAbacusAction Action = eAbacusAction.Unknown;
        public eAbacusScreen NextScreen = eAbacusScreen.None;
        public CDeviceAction()
        { 
        
        }
    }
}
