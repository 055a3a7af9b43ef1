// The vendor's API, the same one UpdateManager asks for new versions.
const API_URL = 'https://api.vendor.example/v1/desktop';

// Posts the credentials and gives back the parsed answer; its tokens are in answer.body.
async function login(email, password) {
    const response = await fetch(API_URL + '/auth/login', {
        method: 'POST',
        headers: { 'Content-Type': 'application/json' },
        body: JSON.stringify({ email: email, password: password })
    });
    return response.json();
}
