/*
 * Assembly-internal contract: send a guest-in-house string and update guest status, both returning
 * bool.
 */
using System;

namespace quaridex.devices.hotels
{
    internal interface I_HotelInterface
    {
        bool SendGuestInHouse(String guestInHouse);
        bool UpdateGuestStatus();
    }
}
