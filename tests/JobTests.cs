/*
 * One test a job of the library: start a run, SetData, default settings, read a seller profile.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Obsalin;
using Xunit;

namespace Obsalin.Tests
{
  /// <summary>
  /// Each test pins one behaviour of AppSession, AppSettings or OlxUser by its observable values,
  /// with no setup shared between tests.
  /// </summary>
  public class JobTests
  {
    [Fact]
    public void NewSessionStartsWithStatedDefaults()
    {
      var cfg = new AppSettings();
      var session = new AppSession("c1", "run", cfg);
      // Comparing tuples checks all five constructor results in one assert, and a failure message
      // shows every value at once.
      Assert.Equal(("c1", "run", 10, 1, 1), (session.Code, session.Name, session.TargetLimit, session.Page, session.ScrollKe));
      // Assert.Same shows that the session keeps the caller's settings object rather than a copy.
      Assert.Same(cfg, session.Cfg);
      Assert.Empty(session.Targets);
      Assert.Empty(session.Results);
      Assert.Empty(session.Logs);
      Assert.Empty(session.ListIds);
      Assert.Empty(session.ListIdsStr);
      Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
      Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
    }

    [Fact]
    public void SetDataStoresTheCallersListsAsThePair()
    {
      var session = new AppSession("c1", "run", new AppSettings());
      session.Targets.Add(new LeadTarget());
      // A non-zero counter and the minimum date are set first, so the asserts below can show that
      // SetData keeps the counter and moves LastUpdate forward.
      session.JmlInsert = 3;
      session.LastUpdate = DateTime.MinValue;
      var results = new List<Lead> { new Lead() };
      // Passing null for logs shows that SetData stores a null list without throwing.
      session.SetData(results, null);
      // The list is changed after the call, so a count of 2 shows that the session holds this same
      // list.
      results.Add(new Lead());
      Assert.Same(results, session.Results);
      Assert.Equal(2, session.Results.Count);
      Assert.Null(session.Logs);
      Assert.Single(session.Targets);
      Assert.Equal(3, session.JmlInsert);
      Assert.True(session.LastUpdate > DateTime.MinValue);
      Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
    }

    [Fact]
    public void NewSettingsHaveDefaultIntervals()
    {
      var cfg = new AppSettings();
      Assert.Equal((1, 5, 1, 5, 1, 5), (cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax));
      Assert.Equal(("", ""), (cfg.Username, cfg.Password));
      Assert.False(cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void SellerProfileJsonFillsNestedPartsAndLeavesTheRestUnset()
    {
      // The first image id, 5000000000, is beyond the int range, so it only fits if that id is
      // 64-bit. The second image has no id and no other image field except height.
      var user = JsonSerializer.Deserialize<OlxUser>(@"{""data"": {""id"": 7, ""name"": ""Ana"", ""phone"": ""0811"",
        ""images"": [{""id"": 5000000000, ""url"": ""a.jpg""}, {""url"": ""b.jpg"", ""height"": 80}],
        ""showroom_address"": {""city"": ""Bogor"", ""latitude"": ""-6.59""}}}");
      var data = user.data;
      Assert.Equal((7, "Ana", "0811"), (data.id, data.name, data.phone));
      Assert.Equal(new[] { "a.jpg", "b.jpg" }, Array.ConvertAll(data.images, i => i.url));
      Assert.Equal(5000000000L, data.images[0].id);
      Assert.Equal(80, data.images[1].height);
      Assert.Equal(("Bogor", "-6.59"), (data.showroom_address.city, data.showroom_address.latitude));
      // Keys left out of the JSON keep their defaults: null for strings and objects, false for
      // bools and 0 for numbers.
      Assert.Null(data.showroom_address.state);
      Assert.Null(data.about);
      Assert.Null(data.locations);
      Assert.False(data.has_phone);
      Assert.Equal(0, data.images[1].id);
    }
  }
}
