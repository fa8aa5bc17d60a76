using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Culture_Models.Interfaces;
using Culture_Models.Models;
using Xunit;

namespace Culture_Models.Tests
{
    public class StoredDocumentTests
    {
        [Fact]
        public void AdditionalContentRoundTripsAsItsOwnClassWithItsPresetType()
        {
            var contents = new[]
            {
                new AdditionalContent { Name = "Welcome" },
                new ActivityTypeContent(),
                new SilentDiscoActivity { AudioStreams = { new AudioStream { Name = "Night", StreamUrl = "https://stream.example/1" } } },
                new RouteActivityContent { RoutePoints = { new GPSData(longitude: 2, latitude: 1) } }
            };

            // Held as AdditionalContent, each item gets "$type" from its class; its "type" is
            // preset by the class.
            var json = contents.ToJson();
            var written = JsonNode.Parse(json).AsArray();
            Assert.Equal(new[] { "heading", "activity", "silentDiscoActivity", "routeActivity" }, written.Select(content => (string)content["$type"]));
            // RouteActivityContent's discriminator is routeActivity but its type is activity, so
            // the two keys differ.
            Assert.Equal(new[] { "heading", "activity", "silentDiscoActivity", "activity" }, written.Select(content => (string)content["type"]));

            var read = json.FromJson<AdditionalContent[]>();
            Assert.Equal("Welcome", Assert.IsType<AdditionalContent>(read[0]).Name);
            Assert.IsType<ActivityTypeContent>(read[1]);
            var stream = Assert.Single(Assert.IsType<SilentDiscoActivity>(read[2]).AudioStreams);
            Assert.Equal(("Night", "https://stream.example/1"), (stream.Name, stream.StreamUrl));
            Assert.Equal(1, Assert.Single(Assert.IsType<RouteActivityContent>(read[3]).RoutePoints).Latitude);
            Assert.Equal(AdditionalContentType.silentDiscoActivity, read[2].Type);
        }

        [Fact]
        public void OnboardingProgressRoundTripsThroughUserDataWithItsData()
        {
            // Held as UserData, each progress class must read back as itself; CreatedEntities
            // mixes ICosmosEntity classes that must keep theirs too.
            var progress = new UserData[]
            {
                new OnboardingProgress { UserId = "u1", Progress = 2, TotalCount = 5 },
                new VisitorOnboardingProgress
                {
                    CityId = "c1",
                    Data = new Outing { IsOrdered = true },
                    CreatedEntities = new List<ICosmosEntity> { new Sound { Address = "Quay" }, new Gathering { MinUsers = 2 } }
                },
                new ResidentOnboardingProgress { ActivityId = "a1", Data = new Gathering { MinUsers = 3 } }
            };

            var read = progress.ToJson().FromJson<UserData[]>();
            Assert.Equal((2, 5), (Assert.IsType<OnboardingProgress>(read[0]).Progress, ((OnboardingProgress)read[0]).TotalCount));
            var visitor = Assert.IsType<VisitorOnboardingProgress>(read[1]);
            Assert.Equal("c1", visitor.CityId);
            Assert.True(visitor.Data.IsOrdered);
            Assert.Equal("Quay", Assert.IsType<Sound>(visitor.CreatedEntities[0]).Address);
            Assert.Equal(2, Assert.IsType<Gathering>(visitor.CreatedEntities[1]).MinUsers);
            var resident = Assert.IsType<ResidentOnboardingProgress>(read[2]);
            Assert.Equal(("a1", 3), (resident.ActivityId, resident.Data.MinUsers));
        }

        /// <summary>
        /// Each entity class that may sit in a ModeratedEntity.
        /// </summary>
        public static TheoryData<ICosmosEntity> ModeratedEntities => new()
        {
            new Experience { Key = "scene-key" },
            new Sound { Address = "Quay" },
            new BusinessLocation { Items = { new LocationItem { Price = "4 EUR" } } },
            new Outing { IsOrdered = true },
            new Gathering { MinUsers = 3 }
        };

        [Theory]
        [MemberData(nameof(ModeratedEntities))]
        public void ModeratedEntityRoundTripsWithItsEntityAsThatClass(ICosmosEntity entity)
        {
            var moderated = new ModeratedEntity
            {
                Entity = entity,
                Messages = new List<ModeratedEntity.ModerationThread>
                {
                    new()
                    {
                        Title = "Photos",
                        Messages = new List<ModeratedEntity.ModerationMessage>
                        {
                            new() { Source = ModeratedEntity.MessageSource.submitter, Message = "Please review" }
                        }
                    }
                },
                Duration = ModeratedEntity.ActiveDuration.sevenDays
            };

            var json = moderated.ToJson();
            // Status was never set yet is written as "draft"; enums are written by name.
            Assert.Contains("\"status\":\"draft\"", json);
            Assert.Contains("\"activeDuration\":\"sevenDays\"", json);

            var read = json.FromJson<ModeratedEntity>();
            Assert.IsType(entity.GetType(), read.Entity);
            // The entity must write identically after the round trip.
            Assert.Equal(entity.ToJson(), read.Entity.ToJson());
            Assert.Equal(ModeratedEntity.ModeratedStatus.draft, read.Status);
            Assert.Equal(ModeratedEntity.ActiveDuration.sevenDays, read.Duration);
            var message = Assert.Single(Assert.Single(read.Messages).Messages);
            Assert.Equal((ModeratedEntity.MessageSource.submitter, "Please review"), (message.Source, message.Message));
        }

        [Fact]
        public void AnEntityWithoutActiveLengthIsStillWrittenWithItsIdOnly()
        {
            // A Location is written with its id alone and no "$type", unlike the classes above,
            // which read back as themselves.
            var json = new ModeratedEntity { Entity = new Location { Id = "l1" } }.ToJson();
            Assert.Contains("\"entity\":{\"id\":\"l1\"}", json);
        }
    }
}
