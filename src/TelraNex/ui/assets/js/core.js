// Messages between the pages and the app (UiBridge).

function sendMessage(message) {
    window.chrome.webview.postMessage(message);
}

function onMessage(handler) {
    window.chrome.webview.addEventListener('message', function (event) {
        handler(event.data);
    });
}
