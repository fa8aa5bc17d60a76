using System;
using System.Text.Json.Nodes;
using Culture_Models.Interfaces;
using Culture_Models.Models;
using Simplified;
using Xunit;

namespace Culture_Models.Tests
{
    public class ExperienceTests
    {
        [Fact]
        public void ExperienceDocumentsRoundTripThroughTheBaseAsTheirOwnClass()
        {
            // Held as BaseExperience so the writer adds a "$type" discriminator, expected as the
            // first property.
            BaseExperience experience = new Experience { Key = "scene-key", EnterArRange = 12f };
            // GPSData's positional order is longitude then latitude: (2, 1) is latitude 1,
            // longitude 2.
            BaseExperience sound = new Sound { GpsData = new GPSData(2, 1), EnterRange = 30f };
            BaseExperience location = new BusinessLocation { GpsData = new GPSData(4, 3) };

            var experienceJson = experience.ToJson();
            Assert.StartsWith("{\"$type\":\"experience\"", experienceJson);
            var readExperience = Assert.IsType<Experience>(experienceJson.FromJson<BaseExperience>());
            Assert.Equal("scene-key", readExperience.Key);
            Assert.Equal(12f, readExperience.EnterArRange);

            var soundJson = sound.ToJson();
            Assert.StartsWith("{\"$type\":\"sound\"", soundJson);
            var readSound = Assert.IsType<Sound>(soundJson.FromJson<BaseExperience>());
            Assert.Equal((1d, 2d), (readSound.GpsData.Latitude, readSound.GpsData.Longitude));
            Assert.Equal(30f, readSound.EnterRange);

            var locationJson = location.ToJson();
            // The discriminator is all lower case: "businesslocation", not camel case.
            Assert.StartsWith("{\"$type\":\"businesslocation\"", locationJson);
            var readLocation = Assert.IsType<BusinessLocation>(locationJson.FromJson<BaseExperience>());
            Assert.Equal((3d, 4d), (readLocation.GpsData.Latitude, readLocation.GpsData.Longitude));
        }

        [Fact]
        public void ExperiencePositionIsTheActiveAnchorsAndItsRangeIsEnterArRange()
        {
            var experience = new Experience();
            // Position comes from ActiveAnchor, so it is null without one and cannot be set
            // directly.
            Assert.Null(experience.GpsData);

            experience.ActiveAnchor = new AnchorData { GpsData = new GPSData(5, 6) };
            Assert.Same(experience.ActiveAnchor.GpsData, experience.GpsData);
            Assert.Throws<NotSupportedException>(() => experience.GpsData = new GPSData());

            // EnterRange and EnterArRange share one value; setting either changes both.
            experience.EnterRange = 40f;
            Assert.Equal(40f, experience.EnterArRange);
            experience.EnterArRange = 10f;
            Assert.Equal(10f, experience.EnterRange);
        }

        /// <summary>
        /// Experience and Outing must behave alike as QR code holders.
        /// </summary>
        public static TheoryData<IQrCode> QrCodeHolders => new() { new Experience(), new Outing() };

        [Theory]
        [MemberData(nameof(QrCodeHolders))]
        public void QrCodeIndexerMapsEachTypeToItsUrlInOrder(IQrCode holder)
        {
            Assert.False(holder.HasQrCode);
            Assert.Empty(holder.QrCodeTypes);

            holder[IQrCode.Type.dark] = "dark.svg";
            Assert.True(holder.HasQrCode);
            Assert.Equal(new[] { IQrCode.Type.dark }, holder.QrCodeTypes);

            holder[IQrCode.Type.legacy] = "legacy.svg";
            holder.QrCodeUrlWhite = "light.svg";
            // legacy maps to QrCodeUrl, dark to QrCodeUrlBlack, light to QrCodeUrlWhite.
            Assert.Equal("legacy.svg", holder.QrCodeUrl);
            Assert.Equal("dark.svg", holder.QrCodeUrlBlack);
            Assert.Equal("light.svg", holder[IQrCode.Type.light]);
            // Listed as legacy, light, dark, not in the order the URLs were set.
            Assert.Equal(new[] { IQrCode.Type.legacy, IQrCode.Type.light, IQrCode.Type.dark }, holder.QrCodeTypes);
        }

        [Theory]
        [MemberData(nameof(QrCodeHolders))]
        public void QrCodeIndexerThrowsOnAnUndefinedType(IQrCode holder)
        {
            // An undefined type throws on both read and write.
            Assert.Throws<ArgumentOutOfRangeException>(() => holder[(IQrCode.Type)7]);
            Assert.Throws<ArgumentOutOfRangeException>(() => holder[(IQrCode.Type)7] = "x.svg");
        }

        [Fact]
        public void OutingContentListsTheIdsOfATypeAndSeesLaterEdits()
        {
            var outing = new Outing
            {
                OutingContent =
                {
                    new ContentItem { Type = ContentItem.ContentType.Experience, Id = "e1" },
                    new ContentItem { Type = ContentItem.ContentType.Sound, Id = "s1" },
                    new ContentItem { Type = ContentItem.ContentType.Experience, Id = "e2" }
                }
            };

            // The indexer returns a live view of OutingContent, not a copy: the later add shows
            // up.
            var experiences = outing[ContentItem.ContentType.Experience];
            Assert.Equal(new[] { "e1", "e2" }, experiences);

            outing.OutingContent.Add(new ContentItem { Type = ContentItem.ContentType.Experience, Id = "e3" });
            Assert.Equal(new[] { "e1", "e2", "e3" }, experiences);
            // A type with no items gives an empty sequence, not null.
            Assert.Empty(outing[ContentItem.ContentType.Business]);
        }

        [Fact]
        public void AnchorAveragesItsSpatialAnchorsAndKeepsTheirOffsets()
        {
            var anchor = new Anchor();
            // With no spatial anchors the position is 0, 0.
            Assert.Equal((0d, 0d), (anchor.GpsData.Latitude, anchor.GpsData.Longitude));

            anchor.SpatialAnchors.Add(new SpatialAnchor
            {
                GpsData = new GPSData(longitude: 30, latitude: 10),
                IsDummy = true,
                OriginOffset = new Vector3(1f, 2f, 3f),
                RotationOffset = new Quaternion(0f, 0f, 1f, 0f)
            });
            anchor.SpatialAnchors.Add(new SpatialAnchor { GpsData = new GPSData(longitude: 40, latitude: 20) });
            anchor.SecondaryImageUrls = new ImageUrls { Portrait = "preview.png" };
            // Position is the mean: latitude (10 + 20) / 2 = 15, longitude (30 + 40) / 2 = 35.
            Assert.Equal((15d, 35d), (anchor.GpsData.Latitude, anchor.GpsData.Longitude));

            var json = JsonNode.Parse(anchor.ToJson());
            var spatialAnchors = json["spatialAnchors"];
            // Offsets are written as x, y, z and x, y, z, w objects.
            Assert.Equal("{\"x\":1,\"y\":2,\"z\":3}", spatialAnchors[0]["originOffset"].ToJsonString());
            Assert.Equal("{\"x\":0,\"y\":0,\"z\":1,\"w\":0}", spatialAnchors[0]["rotationOffset"].ToJsonString());
            Assert.True((bool)spatialAnchors[0]["isDummy"]);
            // A false IsDummy is left out of the JSON.
            Assert.False(spatialAnchors[1].AsObject().ContainsKey("isDummy"));
            // SecondaryImageUrls is stored under "scenePreviewImage".
            Assert.Equal("preview.png", (string)json["scenePreviewImage"]["portrait"]);

            var read = json.ToJsonString().FromJson<Anchor>();
            Assert.Equal(3f, read.SpatialAnchors[0].OriginOffset.Z);
            Assert.Equal(1f, read.SpatialAnchors[0].RotationOffset.Z);
            // The second anchor set no rotation and reads back with W 1.
            Assert.Equal(1f, read.SpatialAnchors[1].RotationOffset.W);
            Assert.True(read.SpatialAnchors[0].IsDummy);
            Assert.Equal("preview.png", read.SecondaryImageUrls.Portrait);
        }

        [Fact]
        public void DeepCopyCarriesTheDocumentButNotItsIgnoredMembers()
        {
            var experience = new Experience
            {
                Key = "scene-key",
                ActiveAnchor = new AnchorData(),
                DistanceFromPlayer = 3,
                DistanceFromPoint = 4
            };
            experience.NameLoc.Set(Language.english, "Museum");

            // The copy keeps its runtime class and gets its own NameLoc; ActiveAnchor and the
            // distances are not carried.
            var copy = Assert.IsType<Experience>(((BaseExperience)experience).DeepCopy());
            Assert.Equal("scene-key", copy.Key);
            Assert.Equal("Museum", copy.NameLoc.Get(Language.english));
            Assert.NotSame(experience.NameLoc, copy.NameLoc);
            Assert.Null(copy.ActiveAnchor);
            Assert.Equal((0d, 0d), (copy.DistanceFromPlayer, copy.DistanceFromPoint));
        }
    }
}
