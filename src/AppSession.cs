/*
 * Holds the mutable state of one collection run: the search inputs, paging and scroll progress,
 * flags, the collected lists and the insert, update and ignore counters. The constructor gives
 * every member a starting value, so no list is null and paging starts at one. SetData later
 * replaces the result and log lists as a pair.
 */
using System;
using System.Collections.Generic;

#nullable disable
namespace Obsalin
{
  public class AppSession
  {
    public string Code { get; set; }

    public string Name { get; set; }

    public string LastProcess { get; set; }

    public string SearchKeyword { get; set; }

    public string Category { get; set; }

    public int TargetLimit { get; set; }

    public bool IsDebug { get; set; }

    public bool IsLoadImage { get; set; }

    public int Page { get; set; }

    public int ScrollKe { get; set; }

    public bool IsProcessing { get; set; }

    public bool IsStopScroll { get; set; }

    public AppSettings Cfg { get; set; }

    public List<LeadTarget> Targets { get; set; }

    public List<Lead> Results { get; set; }

    public List<Log> Logs { get; set; }

    public List<string> ListIds { get; set; }

    public List<string> ListIdsStr { get; set; }

    public int JmlInsert { get; set; }

    public int JmlUpdate { get; set; }

    public int JmlIgnored { get; set; }

    /// <summary>
    /// Kept in UTC; set when the session is built and again by each SetData call.
    /// </summary>
    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// Defaults are a target limit of 10 and page and scroll position 1, with empty lists and zero
    /// counters.
    /// </summary>
    public AppSession(string code, string name, AppSettings cfg)
    {
      this.Code = code;
      this.Name = name;
      this.LastProcess = "";
      this.SearchKeyword = "";
      this.Category = "";
      this.TargetLimit = 10;
      this.IsDebug = false;
      this.IsLoadImage = false;
      this.Page = 1;
      this.ScrollKe = 1;
      this.IsProcessing = false;
      this.IsStopScroll = false;
      this.Cfg = cfg;
      this.Targets = new List<LeadTarget>();
      this.Results = new List<Lead>();
      this.Logs = new List<Log>();
      this.ListIds = new List<string>();
      this.ListIdsStr = new List<string>();
      this.JmlInsert = 0;
      this.JmlUpdate = 0;
      this.JmlIgnored = 0;
      this.LastUpdate = DateTime.UtcNow;
    }

    /// <summary>
    /// Stores the caller's list references rather than copies, so later changes to them show here;
    /// a null argument is stored as given. Targets, ids and counters stay unchanged.
    /// </summary>
    public void SetData(List<Lead> results, List<Log> logs)
    {
      this.Results = results;
      this.Logs = logs;
      this.LastUpdate = DateTime.UtcNow;
    }
  }
}
