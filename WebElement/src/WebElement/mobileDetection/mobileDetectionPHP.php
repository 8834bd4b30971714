<?php
// Mobile detection for the redirect snippet of dlgMobileRedirectScripts: DetectMobileQuick() is
// true when the browser's user agent names a phone or tablet.
function DetectMobileQuick()
{
    $agent = isset($_SERVER['HTTP_USER_AGENT']) ? strtolower($_SERVER['HTTP_USER_AGENT']) : '';
    $devices = array('iphone', 'ipod', 'ipad', 'android', 'blackberry', 'bb10', 'windows phone',
        'iemobile', 'opera mini', 'opera mobi', 'webos', 'symbian', 'kindle', 'silk', 'mobile');
    foreach ($devices as $device) {
        if (strpos($agent, $device) !== false) {
            return true;
        }
    }
    return false;
}
?>
