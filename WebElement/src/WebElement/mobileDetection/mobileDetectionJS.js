// Mobile detection for the redirect snippet of dlgMobileRedirectScripts: DetectMobileQuick() is
// true when the browser's user agent names a phone or tablet.
function DetectMobileQuick() {
    var agent = navigator.userAgent.toLowerCase();
    var devices = ["iphone", "ipod", "ipad", "android", "blackberry", "bb10", "windows phone",
        "iemobile", "opera mini", "opera mobi", "webos", "symbian", "kindle", "silk", "mobile"];
    for (var i = 0; i < devices.length; i++) {
        if (agent.indexOf(devices[i]) != -1) {
            return true;
        }
    }
    return false;
}
