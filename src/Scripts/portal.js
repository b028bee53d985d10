// Calls a page's [WebMethod] with a JSON body; done receives the answer's "d" value.
function callPageMethod(url, data, done) {
    var xhr = new XMLHttpRequest();
    xhr.open('POST', url, true);
    xhr.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    xhr.onload = function () {
        var answer = xhr.responseText ? JSON.parse(xhr.responseText) : {};
        if (done) done(answer.d, xhr.status);
    };
    xhr.send(JSON.stringify(data || {}));
}

// Reloads the page with a GET, so that no form is posted again.
function reloadPage() {
    window.location.href = window.location.pathname + window.location.search;
}
