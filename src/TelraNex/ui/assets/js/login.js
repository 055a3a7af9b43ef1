const errorLine = document.getElementById('error');

document.getElementById('login-form').addEventListener('submit', async function (event) {
    event.preventDefault();
    const email = document.getElementById('email').value.trim();
    const password = document.getElementById('password').value;

    if (!email || !password) {
        errorLine.textContent = 'Enter your email and password.';
        return;
    }
    errorLine.textContent = '';

    try {
        const answer = await login(email, password);
        const body = answer.body || {};
        if (body.access_token && body.refresh_token) {
            sendMessage({ action: 'login', accessToken: body.access_token, refreshToken: body.refresh_token });
        } else {
            errorLine.textContent = answer.message || 'Login failed.';
        }
    } catch (error) {
        errorLine.textContent = 'Login failed: ' + error.message;
    }
});
