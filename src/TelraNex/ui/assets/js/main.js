function setValue(key, value) {
    sendMessage({ action: 'setValue', section: 'AppSettings', key: key, value: value });
}

// every AppSettings key: a checkbox for "0" and "1", a text field otherwise
function drawSettings(settings) {
    const list = document.getElementById('settings');
    list.textContent = '';
    Object.keys(settings).forEach(function (key) {
        const input = document.createElement('input');
        if (settings[key] === '0' || settings[key] === '1') {
            input.type = 'checkbox';
            input.checked = settings[key] === '1';
            input.addEventListener('change', function () { setValue(key, input.checked ? '1' : '0'); });
        } else {
            input.type = 'text';
            input.value = settings[key];
            input.addEventListener('change', function () { setValue(key, input.value); });
        }
        const label = document.createElement('label');
        label.append(input, ' ' + key);
        list.append(label);
    });
}

// each app as its icon, its name and a Remove button
function drawApps(apps) {
    const list = document.getElementById('apps');
    list.textContent = '';
    apps.forEach(function (app) {
        const icon = document.createElement('img');
        icon.src = 'data:image/png;base64,' + app.Item3;
        icon.alt = '';
        const remove = document.createElement('button');
        remove.type = 'button';
        remove.textContent = 'Remove';
        remove.addEventListener('click', function () { sendMessage({ action: 'removeApp', path: app.Item1 }); });
        const item = document.createElement('li');
        item.append(icon, ' ' + app.Item2 + ' ', remove);
        list.append(item);
    });
}

onMessage(function (config) {
    drawSettings(config.AppSettings);
    drawApps(config.TunnelApps);
});

document.getElementById('add-app').addEventListener('click', function () {
    sendMessage({ action: 'addApp' });
});

document.getElementById('unlink').addEventListener('click', function () {
    if (confirm('Unlink this account? TelraNex will restart.')) {
        sendMessage({ action: 'unlink' });
    }
});

sendMessage({ action: 'getConfig' });
