using System.Text.Json;
using System.Text.Json.Nodes;
using Culture_Models.Models;
using Xunit;

namespace Culture_Models.Tests
{
    public class GrafanaTests
    {
        /// <summary>
        /// The sample holds the awkward shapes: a null threshold value, a "where" array mixing a
        /// string and a number, and a template text given as an array.
        /// </summary>
        private const string DashboardJson = """
            {
              "meta": {"type": "db", "canSave": true, "slug": "visits", "created": "2024-03-01T10:00:00+02:00", "version": 3, "folderId": 7, "folderUid": "team-folder"},
              "dashboard": {
                "annotations": {"list": [{"builtIn": 1, "datasource": {"type": "grafana", "uid": "-- Grafana --"}, "enable": true, "hide": true, "iconColor": "rgba(0, 211, 255, 1)", "name": "Annotations & Alerts", "target": {"limit": 100, "matchAny": false, "tags": [], "type": "dashboard"}, "type": "dashboard"}]},
                "editable": true,
                "id": 12,
                "links": [],
                "panels": [{
                  "datasource": {"type": "yesoreyeram-infinity-datasource", "uid": "infinity"},
                  "fieldConfig": {
                    "defaults": {"color": {"mode": "thresholds"}, "mappings": [], "thresholds": {"mode": "absolute", "steps": [{"color": "green", "value": null}, {"color": "red", "value": 80}]}, "unit": "short"},
                    "overrides": [{"matcher": {"id": "byNames", "options": {"mode": "exclude", "names": ["visits"], "prefix": "All except:", "readOnly": true}}, "properties": [{"id": "custom.hideFrom", "value": {"legend": false, "viz": true}}, {"id": "decimals", "value": 2}]}]
                  },
                  "gridPos": {"h": 8, "w": 12, "x": 0, "y": 0},
                  "id": 2,
                  "libraryPanel": {"uid": "lib-1", "name": "Visits", "meta": {"connectedDashboards": 2, "created": "2024-01-05T08:30:00+00:00", "createdBy": {"id": 1, "name": "admin", "avatarUrl": "/avatar/1"}, "folderName": "Team", "updatedBy": {"id": 2, "name": "editor", "avatarUrl": "/avatar/2"}}},
                  "targets": [{
                    "datasource": {"type": "yesoreyeram-infinity-datasource", "uid": "infinity"},
                    "fields": [{"jsonPath": "$.count", "language": "jsonpath"}],
                    "method": "GET",
                    "params": [["team", "north"]],
                    "refId": "A",
                    "expression": {
                      "from": {"property": {"name": "visits", "type": "string"}, "type": "property"},
                      "groupBy": {"expressions": [{"type": "groupBy", "property": {"name": "city"}}], "type": "and"},
                      "reduce": {"expressions": [], "type": "and"},
                      "timeshift": {"property": {"name": "1d", "type": "string"}, "type": "property"},
                      "where": {"expressions": ["raw", 3], "type": "or"}
                    }
                  }],
                  "title": "Visits",
                  "type": "timeseries",
                  "transformations": [{"id": "reduce", "options": {"format": "table"}}]
                }],
                "templating": {"list": [{"current": {"selected": true, "text": ["north", "south"], "value": ["north", "south"]}, "datasource": {"type": "grafana", "uid": "grafana"}, "name": "team", "options": [{"selected": false, "text": "north", "value": "north"}], "query": {"query": "teams"}, "refresh": 1, "type": "query"}]},
                "time": {"from": "now-6h", "to": "now"},
                "title": "Visits",
                "uid": "visits-dashboard",
                "version": 3
              }
            }
            """;

        [Fact]
        public void DashboardIsReadAndWrittenBackInsideACreateRequestWithItsValues()
        {
            var root = DashboardJson.FromJson<DashboardRoot>();
            Assert.Equal("team-folder", root.Meta.FolderUid);
            var panel = Assert.Single(root.Dashboard.Panels);
            // Library panel metadata nests the creator two levels down and must read through.
            Assert.Equal("admin", panel.LibraryPanel.Meta.CreatedBy.Name);
            Assert.Equal("byNames", panel.FieldConfig.Overrides[0].Matcher.Id);
            Assert.Equal("$.count", panel.Targets[0].Fields[0].JsonPath);
            Assert.Equal("1d", panel.Targets[0].Expression.Timeshift.Property.Name);
            // Current.Text is untyped, so an array arrives as a JsonElement of kind Array.
            Assert.Equal(JsonValueKind.Array, ((JsonElement)root.Dashboard.Templating.List[0].Current.Text).ValueKind);
            // The same body also reads as GetDashboard.
            Assert.Equal("visits-dashboard", DashboardJson.FromJson<GetDashboard>().Dashboard.Uid);

            // Only the "dashboard" part must survive inside the create request.
            var written = JsonNode.Parse(new GrafanaDashboardCreate { Dashboard = root.Dashboard, FolderUid = "team-folder" }.ToJson());
            // overwrite is true without being set.
            Assert.True((bool)written["overwrite"]);
            JsonAssert.Kept(JsonNode.Parse(DashboardJson)["dashboard"], written["dashboard"]);
        }

        [Fact]
        public void TeamsFoldersAndPermissionsKeepTheirJsonNames()
        {
            var teams = JsonAssert.RoundTrip<GrafanaGetTeamResponse>("""{"totalCount":1,"teams":[{"id":4,"orgId":1,"name":"North","email":"team-data-1","memberCount":3}]}""");
            // The team's "email" key lands in TeamDataId.
            Assert.Equal("team-data-1", teams.Teams[0].TeamDataId);
            JsonAssert.RoundTrip<GrafanaFolderRequest>("""{"title":"North","uid":"north"}""");
            JsonAssert.RoundTrip<GrafanaFolderResponse>("""{"id":9,"title":"North","uid":"north","version":2}""");
            // The stored "uid" lands in DashboardId.
            Assert.Equal("visits", JsonAssert.RoundTrip<GrafanaDashboardRequest>("""{"title":"Visits","uid":"visits"}""").DashboardId);
            // Role and teamId may be null and must be written as null, since every read key must
            // come back.
            var permissions = JsonAssert.RoundTrip<PermissionPost>("""{"folderId":"north","permissionItems":{"items":[{"role":"Viewer","teamId":null,"permission":1},{"role":null,"teamId":4,"permission":2}]}}""");
            // The property is spelled PerrmissionItems; the JSON key stays "permissionItems".
            Assert.Equal(4, permissions.PerrmissionItems.Items[1].TeamId);
            JsonAssert.RoundTrip<GrafanaHttp>("""{"teamId":4,"userId":8}""");
        }
    }
}
