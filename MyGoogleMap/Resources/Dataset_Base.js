// Head of every Dataset.js: MarkerDatasetConverter.Markers_To_DataSet copies this file first, then
// writes the lines that fill listCategorie and listMarker.
var listCategorie = [];
var listMarker = [];
var m;

// One map marker: its position, the html of its popup and its small image (a path relative to the
// page); cat holds the indexes in listCategorie of the marker's categories.
function Marker(lat, lng, html, img) {
    this.lat = lat;
    this.lng = lng;
    this.html = html;
    this.img = img;
    this.cat = [];
}
