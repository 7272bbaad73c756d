/*
 * Holds one timeline status: its id, its text and an optional creation time.
 */
using System;

public class TwitterTimelineStatus {
    public string id;
	public DateTime? dateCreated;
    public string text;
}
