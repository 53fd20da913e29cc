using System;
using System.IO;
using System.Linq;
using VarioDoc;
using VarioDoc.VarioDocService;
using VarioDocService;
using Xunit;

namespace VarioDoc.Tests
{
    // Each test starts the service stand-in on the address that the shipped endpoint
    // configuration names (127.0.0.1) and drives VarioDocHandler against it.
    public class VarioDocHandlerTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "VarioDocTests-" + Guid.NewGuid().ToString("N"));
        private VarioDocServer m_server;

        public VarioDocHandlerTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            if (m_server != null)
                m_server.Dispose();
            Directory.Delete(m_dir, true);
        }

        private static Uri Address(VarioDocServiceType type)
        {
            // The endpoint configuration is named "VarioDocService_" plus the type. The server
            // listens only where handlers of those types connect, so a Basic handler fails against
            // a Pro-only server.
            using (var client = new VarioDocClient("VarioDocService_" + type))
                return client.Endpoint.Address.Uri;
        }

        private void StartServer(params VarioDocServiceType[] types)
        {
            m_server = new VarioDocServer("farmer", "s3cret");
            // TR-1 is active with a last-seen time and TR-2 is inactive without one. The device
            // test relies on both.
            m_server.AddTractor("TR-1", true, new DateTime(2024, 5, 1, 8, 30, 0, DateTimeKind.Utc));
            m_server.AddTractor("TR-2", false, null);
            m_server.Start(types.Select(Address).ToArray());
        }

        private string WriteFile(string name, byte[] data)
        {
            string path = Path.Combine(m_dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void CheckAuthentication_UsesTheEndpointOfTheServiceTypeAndTheCredentials()
        {
            StartServer(VarioDocServiceType.Pro);

            Assert.True(new VarioDocHandler("farmer", "s3cret", VarioDocServiceType.Pro).CheckAuthentication());
            Assert.False(new VarioDocHandler("farmer", "wrong", VarioDocServiceType.Pro).CheckAuthentication());
            Assert.False(new VarioDocHandler("farmer", "s3cret", VarioDocServiceType.Basic).CheckAuthentication());
        }

        [Fact]
        public void FailedCheck_NullsTheHandlersState()
        {
            var handler = new VarioDocHandler("farmer", "s3cret", VarioDocServiceType.Basic);
            // After this failure the same handler stays unusable once the server is up, while a
            // new handler sees both tractors.
            Assert.False(handler.CheckAuthentication());     // nothing listens yet
            StartServer(VarioDocServiceType.Basic);

            VarioDocErrorCode error;
            Assert.Empty(handler.GetDevices());
            Assert.Null(handler.SendFile("TR-1", WriteFile("task.xml", new byte[] { 1 }), "text/xml", out error));
            Assert.Equal(VarioDocErrorCode.Unknown, error);
            Assert.Equal(2, new VarioDocHandler("farmer", "s3cret", VarioDocServiceType.Basic).GetDevices().Count);
        }

        [Fact]
        public void GetDevices_ReadsTractorsAndLastSeenOnlyWhereGiven()
        {
            StartServer(VarioDocServiceType.Basic);
            var handler = new VarioDocHandler("farmer", "s3cret", VarioDocServiceType.Basic);

            var devices = handler.GetDevices().ToDictionary(d => d.SerialNumber);
            Assert.True(devices["TR-1"].Active);
            // LastSeen is compared in UTC, since it may come back in local time.
            Assert.Equal(new DateTime(2024, 5, 1, 8, 30, 0, DateTimeKind.Utc), devices["TR-1"].LastSeen.Value.ToUniversalTime());
            Assert.False(devices["TR-2"].Active);
            Assert.Null(devices["TR-2"].LastSeen);
            Assert.True(handler.HasDevice("TR-2"));
            Assert.False(handler.HasDevice("TR-9"));
        }

        [Fact]
        public void SendFile_JobRunsToDoneAndItsResultIsFetchedAndDeleted()
        {
            StartServer(VarioDocServiceType.Basic);
            var handler = new VarioDocHandler("farmer", "s3cret", VarioDocServiceType.Basic);
            // Bytes 0 and 255 check that the data round-trips byte for byte.
            byte[] data = { 60, 84, 62, 0, 255 };

            VarioDocErrorCode error;
            string jobId = handler.SendFile("TR-1", WriteFile("task.xml", data), "text/xml", out error);
            Assert.Equal(VarioDocErrorCode.Ok, error);
            Assert.NotNull(jobId);
            Assert.Equal(VarioDocJobState.Queued, handler.GetJobState(jobId));
            Assert.Equal(VarioDocJobState.Processing, handler.GetJobState(jobId));
            Assert.Equal(VarioDocJobState.Done, handler.GetJobState(jobId));

            VarioDocFile file = Assert.Single(handler.GetFiles());
            Assert.Equal(jobId, file.Id);
            Assert.Equal("text/xml", file.DataType);
            Assert.Equal(data, file.Data);
            Assert.True(handler.DeleteFiles(new[] { jobId }));
            Assert.Empty(handler.GetFiles());
        }

        [Fact]
        public void ErrorPaths_GiveTheErrorCodeOrTheEmptyDefault()
        {
            StartServer(VarioDocServiceType.Basic);
            var handler = new VarioDocHandler("farmer", "s3cret", VarioDocServiceType.Basic);
            string file = WriteFile("task.xml", new byte[] { 1, 2 });

            VarioDocErrorCode error;
            Assert.Null(handler.SendFile("TR-9", file, "text/xml", out error));
            Assert.Equal(VarioDocErrorCode.IdUnknown, error);
            // A missing local file gives Unknown, not IdUnknown.
            Assert.Null(handler.SendFile("TR-1", Path.Combine(m_dir, "missing.xml"), "text/xml", out error));
            Assert.Equal(VarioDocErrorCode.Unknown, error);

            // An unknown job reports the default state, Queued, rather than failing.
            Assert.Equal(VarioDocJobState.Queued, handler.GetJobState("no-such-job"));
            Assert.False(handler.DeleteFiles(new[] { "no-such-job" }));
            // A null id list gives false.
            Assert.False(handler.DeleteFiles(null));
        }
    }
}
