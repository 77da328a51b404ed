using System;
using System.Collections.Generic;
using System.IO;
using ClassLibrary;
using Xunit;

namespace MyGoogleMap.Tests
{
    public class ClassLibraryTests
    {
        public ClassLibraryTests()
        {
            TestSupport.InitValues();
        }

        private static Event newEvent(string title, string link, DateTime d1, DateTime d2)
        {
            Event ev = new Event();
            ev.set(Guid.NewGuid(), title, link, d1, d2);
            return ev;
        }

        [Fact]
        public void ProjectFile_RoundTrip_KeepsMarkersCategoriesAndFtpSettings()
        {
            string path = Path.Combine(TestSupport.NewTempDir(), "map.mgm");
            Marker m = new Marker();
            m.title = "Tower";
            m.lat = 48.8584f;
            m.lng = 2.2945f;
            m.Img_Small = "..//_Small//t_small.jpg";
            m.categories.Add("Monuments");
            m.events.Add(newEvent("Built", "http://example.org/t", new DateTime(1887, 1, 28), new DateTime(1889, 3, 31)));
            Parameters.Values.MarkerList.Add(m);
            Parameters.Values.Categories.Add("Monuments");
            Parameters.Values.FTPServer = "localhost:2121";
            Parameters.Values.Login = "user";
            Parameters.Values.MDP = "pass";
            Parameters.Values.ServerRootFolder = "maps";

            UserObject saved = new UserObject();
            saved.getParameters();
            XMLSerialisation.Save<UserObject>(path, saved);
            Parameters.Values.MarkerList = null;
            Parameters.Values.Categories = null;
            Parameters.Values.FTPServer = null;
            XMLSerialisation.Load<UserObject>(path).setParameters();

            Assert.Equal(new[] { "Monuments" }, Parameters.Values.Categories);
            Assert.Equal("localhost:2121", Parameters.Values.FTPServer);
            Assert.Equal("maps", Parameters.Values.ServerRootFolder);
            Marker back = Assert.Single(Parameters.Values.MarkerList);
            Assert.Equal("Tower", back.title);
            Assert.Equal(48.8584f, back.lat);
            Assert.Equal("..//_Small//t_small.jpg", back.Img_Small);
            Assert.Equal(new[] { "Monuments" }, back.categories);
            Event ev = Assert.Single(back.events);
            Assert.Equal(m.events[0].ID, ev.ID);
            Assert.Equal("http://example.org/t", ev.linkAsString);
            Assert.Equal(new DateTime(1889, 3, 31), ev.dateEnd);
        }

        [Fact]
        public void DateString_DayAndPeriod_AreZeroPaddedDayMonthYear()
        {
            Event day = newEvent("Day", "", new DateTime(2014, 3, 5), new DateTime(1, 1, 1));
            Event period = newEvent("Period", "", new DateTime(2014, 3, 5), new DateTime(2014, 4, 12));

            Assert.Equal("(05/03/2014)", day.dateString);
            Assert.False(day.isPeriod);
            Assert.Equal("(05/03/2014 - 12/04/2014)", period.dateString);
            Assert.True(period.isPeriod);
        }

        [Fact]
        public void Clone_IsDeepCopyWithSameEventIds()
        {
            Marker m = new Marker();
            m.categories.Add("A");
            m.events.Add(newEvent("E", "", new DateTime(2014, 3, 5), new DateTime(1, 1, 1)));

            Marker copy = m._Clone();
            copy.categories.Add("B");
            copy.events[0].title = "changed";
            copy.events.Add(new Event());

            Assert.Equal(m.events[0].ID, copy.events[0].ID);
            Assert.Equal(new List<string> { "A" }, m.categories);
            Assert.Single(m.events);
            Assert.Equal("E", m.events[0].title);
        }
    }
}
