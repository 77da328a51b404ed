// Stand-in for the Google Maps JavaScript API, a remote renderer that can't be had here. It holds
// only what MyGoogleMap.html and EmptyMap.html call, so that their scripts run in a browser when
// this file is served in the API's place. Markers are drawn as plain images (or dots) placed by a
// flat projection of the map's centre and zoom; a drag is a trigger of "dragend".
var google = { maps: {} };

google.maps.LatLng = function (lat, lng) {
    this.lat = function () { return lat; };
    this.lng = function () { return lng; };
};

google.maps.event = {
    addListener: function (target, name, handler) {
        (target.listeners[name] = target.listeners[name] || []).push(handler);
    },
    trigger: function (target, name) {
        (target.listeners[name] || []).forEach(function (handler) { handler.call(target); });
    }
};

google.maps.Map = function (element, options) {
    this.element = element;
    this.zoom = options.zoom;
    this.listeners = {};
    this.markers = [];
    if (getComputedStyle(element).position == "static")
        element.style.position = "relative";
    element.style.overflow = "hidden";
    this.setCenter(options.center);
};
google.maps.Map.prototype.getCenter = function () { return this.center; };
google.maps.Map.prototype.setCenter = function (center) {
    this.center = center;
    this.markers.forEach(function (marker) { marker.draw(); });
};

google.maps.Marker = function (options) {
    this.listeners = {};
    this.visible = options.visible !== false;
    this.position = options.position;
    this.node = document.createElement(options.icon ? "img" : "div");
    if (options.icon)
        this.node.src = options.icon;
    else
        this.node.style.cssText = "width:12px;height:12px;border-radius:6px;background:red";
    this.node.style.position = "absolute";
    this.node.className = "marker";
    var marker = this;
    this.node.onclick = function () { google.maps.event.trigger(marker, "click"); };
    this.map = options.map;
    this.map.markers.push(this);
    this.map.element.appendChild(this.node);
    this.draw();
};
google.maps.Marker.prototype.draw = function () {
    var scale = Math.pow(2, this.map.zoom) * 256 / 360;
    var box = this.map.element;
    this.node.style.left = (box.clientWidth / 2 + (this.position.lng() - this.map.center.lng()) * scale) + "px";
    this.node.style.top = (box.clientHeight / 2 - (this.position.lat() - this.map.center.lat()) * scale) + "px";
    this.node.style.display = this.visible ? "" : "none";
};
google.maps.Marker.prototype.getPosition = function () { return this.position; };
google.maps.Marker.prototype.setPosition = function (position) { this.position = position; this.draw(); };
google.maps.Marker.prototype.getVisible = function () { return this.visible; };
google.maps.Marker.prototype.setVisible = function (visible) { this.visible = visible; this.draw(); };

google.maps.InfoWindow = function () {
    this.node = document.createElement("div");
    this.node.className = "popup";
    this.node.style.cssText = "position:absolute;background:white;border:1px solid gray;padding:4px";
};
google.maps.InfoWindow.prototype.setContent = function (html) { this.node.innerHTML = html; };
google.maps.InfoWindow.prototype.open = function (map, marker) {
    this.node.style.left = marker.node.style.left;
    this.node.style.top = marker.node.style.top;
    map.element.appendChild(this.node);
};
