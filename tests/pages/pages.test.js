// The login and main pages in jsdom, with the WebView2 bridge, fetch and confirm() stood in for.
const test = require('node:test');
const assert = require('node:assert');
const path = require('node:path');
const { JSDOM } = require('jsdom');

const UI = path.join(__dirname, '..', '..', 'src', 'TelraNex', 'ui');

async function openPage(name, { answer, confirmed } = {}) {
    const page = { posted: [], requests: [] };
    const dom = await JSDOM.fromFile(path.join(UI, name), {
        runScripts: 'dangerously',
        resources: 'usable',
        beforeParse(window) {
            window.chrome = {
                webview: {
                    postMessage: (message) => page.posted.push(JSON.parse(JSON.stringify(message))),
                    addEventListener: (type, handler) => { page.receive = (data) => handler({ data }); }
                }
            };
            window.fetch = async (url, options) => {
                page.requests.push({ url, body: JSON.parse(options.body) });
                return { json: async () => answer };
            };
            window.confirm = () => confirmed;
        }
    });
    await new Promise((resolve) => dom.window.addEventListener('load', resolve));
    page.document = dom.window.document;
    return page;
}

async function logIn(page, email, password) {
    page.document.getElementById('email').value = email;
    page.document.getElementById('password').value = password;
    page.document.querySelector('button[type=submit]').click();
    await new Promise((resolve) => setTimeout(resolve, 10));
}

test('login sends the tokens the API answers with', async () => {
    const page = await openPage('login.html', { answer: { body: { access_token: 'a1', refresh_token: 'r1' } } });
    await logIn(page, ' user@example.com ', 'pw');

    assert.deepStrictEqual(page.requests, [{ url: 'https://api.vendor.example/v1/desktop/auth/login', body: { email: 'user@example.com', password: 'pw' } }]);
    assert.deepStrictEqual(page.posted, [{ action: 'login', accessToken: 'a1', refreshToken: 'r1' }]);
});

test('login refuses an empty field and sends nothing', async () => {
    const page = await openPage('login.html');
    await logIn(page, 'user@example.com', '');

    assert.notStrictEqual(page.document.getElementById('error').textContent, '');
    assert.deepStrictEqual(page.requests, []);
    assert.deepStrictEqual(page.posted, []);
});

test('login shows a failed answer on the error line', async () => {
    const page = await openPage('login.html', { answer: { message: 'Wrong password' } });
    await logIn(page, 'user@example.com', 'pw');

    assert.strictEqual(page.document.getElementById('error').textContent, 'Wrong password');
    assert.deepStrictEqual(page.posted, []);
});

test('main page draws the config it asks for and sends each change', async () => {
    const page = await openPage('main.html');
    assert.deepStrictEqual(page.posted, [{ action: 'getConfig' }]);

    page.receive({ AppSettings: { KillSwitch: '1', ProtSelection: 'auto' }, TunnelApps: [{ Item1: 'C:\\a.exe', Item2: 'a', Item3: 'iVBO' }] });
    const [killSwitch, protSelection] = page.document.querySelectorAll('#settings input');
    assert.strictEqual(killSwitch.type, 'checkbox');
    assert.strictEqual(killSwitch.checked, true);
    assert.strictEqual(protSelection.type, 'text');
    assert.strictEqual(protSelection.value, 'auto');
    assert.match(page.document.getElementById('apps').textContent, /a Remove/);
    assert.strictEqual(page.document.querySelector('#apps img').src, 'data:image/png;base64,iVBO');

    killSwitch.click();
    page.document.querySelector('#apps button').click();
    page.document.getElementById('add-app').click();
    assert.deepStrictEqual(page.posted.slice(1), [
        { action: 'setValue', section: 'AppSettings', key: 'KillSwitch', value: '0' },
        { action: 'removeApp', path: 'C:\\a.exe' },
        { action: 'addApp' }
    ]);

    page.receive({ AppSettings: {}, TunnelApps: [] });
    assert.strictEqual(page.document.querySelectorAll('#settings input, #apps li').length, 0);
});

test('unlink is sent only once confirmed', async () => {
    const refused = await openPage('main.html', { confirmed: false });
    refused.document.getElementById('unlink').click();
    assert.deepStrictEqual(refused.posted, [{ action: 'getConfig' }]);

    const confirmed = await openPage('main.html', { confirmed: true });
    confirmed.document.getElementById('unlink').click();
    assert.deepStrictEqual(confirmed.posted, [{ action: 'getConfig' }, { action: 'unlink' }]);
});
