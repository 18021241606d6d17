/*
 * Stores one combined Action per event name; listeners are added or subtracted as delegates, and
 * dispatch invokes what is stored.
 */
using System;
using System.Collections.Generic;

public static class GlobalEvents {
    static readonly Dictionary<string, Action> listeners = new();

    public static void AddEventListener(string eventName, Action listener) {
        listeners[eventName] = listeners.GetValueOrDefault(eventName) + listener;
    }

    public static void RemoveEventListener(string eventName, Action listener) {
        // Removing the last listener stores null.
        listeners[eventName] = listeners.GetValueOrDefault(eventName) - listener;
    }

    public static void DispatchEvent(string eventName) {
        listeners.GetValueOrDefault(eventName)?.Invoke();
    }
}
