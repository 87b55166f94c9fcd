using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

public class GlobalDateTime
{
    // The time zones the server knows. The header looks the local zone up in this list, and Mono
    // leaves the Etc/* zones out of the system list, so the local zone is added when it is missing.
    public ReadOnlyCollection<TimeZoneInfo> ShowPossibleTimeZones()
    {
        List<TimeZoneInfo> zones = new List<TimeZoneInfo>(TimeZoneInfo.GetSystemTimeZones());
        if (!zones.Contains(TimeZoneInfo.Local))
        {
            zones.Add(TimeZoneInfo.Local);
        }
        return zones.AsReadOnly();
    }
}
