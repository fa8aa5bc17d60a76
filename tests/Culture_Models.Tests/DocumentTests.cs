using Culture_Models.Models;
using Xunit;

namespace Culture_Models.Tests
{
    /// <summary>
    /// Each document must write back every key and value it was read with; members the input lacks
    /// may be added.
    /// </summary>
    public class DocumentTests
    {
        [Fact]
        public void StoredDocumentsKeepTheirJsonNames()
        {
            var city = JsonAssert.RoundTrip<City>("""{"id":"c1","name":"Lyon","gpsData":{"latitude":45.7,"longitude":4.8},"experiences":[{"id":"e1","isFeatured":true}],"sounds":[{"id":"s1","isFeatured":false}],"outings":[],"activities":[{"id":"a1","isFeatured":false,"eventId":"ev1","cityId":"c1","name":"Walk","activityStartTime":"2024-05-01T10:00:00","activityEndTime":"2024-05-01T12:00:00"}],"isActive":true,"isGarbage":false}""");
            Assert.Equal("Walk", city.Activities[0].Name);
            JsonAssert.RoundTrip<Gathering>("""{"startDate":"2024-05-01T00:00:00Z","id":"g1","team":"north","nameLoc":{"english":"Picnic"},"locationId":"l1","cityId":"c1","gatheringEvents":[{"id":"ge1","startTime":"2024-05-01T10:00:00","endTime":"2024-05-01T11:00:00","deepLink":"https://link/ge1","users":["u1","u2"],"isFeatured":true}],"minUsers":4,"qrCodeUrlBlack":"black.svg"}""");
            JsonAssert.RoundTrip<Location>("""{"id":"l1","type":"park","team":"north","location":{"latitude":1,"longitude":2},"gpsData":{"latitude":3,"longitude":4},"enterRange":20,"address":"1 Main St","cityId":"c1","imageUrl":"park.png","isGarbage":true}""");
            JsonAssert.RoundTrip<Achievement>("""{"id":"ach1","nameLoc":{"english":"Explorer"},"imageUrls":{"landscape":"","portrait":"p.png","background":"","threeByTwo":"","square":""},"achievementStages":[{"id":"st1","stageAmount":5,"rewardBundleId":"b1"}],"referenceId":"r1","seasonalId":"s1","isActive":true,"createDate":"2024-01-01T00:00:00Z","team":"north"}""");
            // The "CompanyName" key keeps its capital because keys are compared exactly.
            var team = JsonAssert.RoundTrip<TeamData>("""{"id":"t1","name":"North","teamId":4,"logoUrl":"logo.png","supportedLogos":[{"id":"lg1","CompanyName":"Acme","logoUrl":"acme.png"}],"stripeId":"cus_1","subscriptionStatus":"active","address":{"addressLine1":"1 Main St","addressLine2":"","city":"Lyon","provinceState":"","postalZipCode":"69001","country":"FR"},"credits":12}""");
            // The stored "teamId" lands in GrafanaId.
            Assert.Equal(4, team.GrafanaId);
            // The input has a null lastModifiedDate, so that null must be written rather than left
            // out.
            JsonAssert.RoundTrip<TransactionRecord>("""{"id":"tr1","team":"north","userId":"u1","createDate":"2024-01-01T00:00:00Z","lastModifiedDate":null,"credits":-3,"amount":1500,"currency":"eur","purchaseItem":"credits","entityId":"e1","message":"spent","isDevelopment":true}""");
            JsonAssert.RoundTrip<UserClaims>("""{"id":"u1","displayName":"Ana","email":"ana@example.org","team":"north","gatheringAccess":true,"stripeId":"cus_1","role":"admin"}""");
#pragma warning disable CS0612
            JsonAssert.RoundTrip<AppUser>("""{"id":"u1","displayName":"Ana","teamId":3,"team":"north","experienceAccess":true,"soundAccess":false,"outingAccess":true}""");
#pragma warning restore CS0612
            var access = JsonAssert.RoundTrip<ParkAccess>("""{"id":"p1","userId":"u1","email":"ana@example.org","deepLink":"https://link/p1","createDate":"2024-01-01T00:00:00Z","useDate":"2024-01-02T00:00:00Z"}""");
            // The stored "useDate" lands in VerifyDate.
            Assert.Equal(2, access.VerifyDate.Day);
        }

        [Fact]
        public void OutsideServiceBodiesKeepTheirJsonNamesAndDefaults()
        {
            var link = JsonAssert.RoundTrip<DeepLinkRequest>("""{"dynamicLinkInfo":{"link":"https://site/e1","androidInfo":{}}}""");
            // Package name and link prefix come from defaults when the body leaves them out.
            Assert.Equal("com.example.guideapp", link.dynamicLinkInfo.androidInfo.androidPackageName);
            Assert.Equal("https://applinks.example", link.dynamicLinkInfo.domainUriPrefix);
            JsonAssert.RoundTrip<LongLink>("""{"longDynamicLink":"https://applinks.example/?link=x"}""");
            JsonAssert.RoundTrip<DeepLink>("""{"shortLink":"https://applinks.example/a","previewLink":"https://applinks.example/a?d=1"}""");
            // A fresh request already writes its snake_case "eye_outer" key with a default.
            Assert.Contains("\"eye_outer\":\"eyeOuter9\"", new QrCodeRequest().ToJson());
            var qrCode = JsonAssert.RoundTrip<QrCodeRequest>("""{"text":"https://site/e1"}""");
            // Size, format and transparent background default to 500, svg and true.
            Assert.Equal((500, "svg", true), (qrCode.size, qrCode.qrFormat, qrCode.transparentBkg));
            JsonAssert.RoundTrip<QrCodeResponse>("""{"data":"<svg/>","url":"https://qr/1.svg"}""");
            JsonAssert.RoundTrip<PaymentIntentResponse>("""{"id":"pi_1","clientSecret":{"secret":"s"}}""");
            JsonAssert.RoundTrip<SubscriptionCreateResponse>("""{"subscriptionId":"sub_1","clientSecret":"s"}""");
            JsonAssert.RoundTrip<ImageError>("""{"width":100,"height":50,"size":2000,"compressSize":900,"reqWidth":200,"reqHeight":100}""");
            JsonAssert.RoundTrip<DeviceInfo>("""{"device":"phone","os":"android","browser":"chrome","host":"app","ipAddress":"client"}""");
            // The stored "attraction" lands in SceneName.
            Assert.Equal("hall", JsonAssert.RoundTrip<ExperienceCount>("""{"count":3,"attraction":"hall"}""").SceneName);
            JsonAssert.RoundTrip<PostSceneList>("""{"sceneList":["hall","garden"]}""");
            // expirationDays is fractional; 1.5 must come back as 1.5.
            JsonAssert.RoundTrip<SpecialAccess>("""{"isSpecial":true,"key":"k","expirationDays":1.5}""");
            var item = JsonAssert.RoundTrip<ContentItem>("""{"type":"business","id":"b1","itemLocation":{"address":"1 Main St","locationDisplayName":"Shop","gpsData":{"latitude":1,"longitude":2}}}""");
            // "business" reads into ContentType.Business by member name.
            Assert.Equal(ContentItem.ContentType.Business, item.Type);
        }
    }
}
