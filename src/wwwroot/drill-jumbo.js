// Fills #list from url with the #filter form's values, named without "X.", again on each input; returns its load.
function showList(url, columns, edit) {
    const form = document.getElementById('filter'), list = document.getElementById('list');
    const load = async () => {
        const query = new URLSearchParams();
        for (const [key, value] of new FormData(form)) if (value) query.append(key.split('.').pop(), value);
        const items = await (await fetch(url + '?' + query)).json();
        list.innerHTML = '';
        for (const item of items) {
            const row = list.insertRow();
            for (const column of columns) row.insertCell().textContent = item[column] ?? '';
            if (edit) row.onclick = () => edit(item);
        }
    };
    form.oninput = load;
    form.onsubmit = e => e.preventDefault();
    load();
    return load;
}

// Shows the modal page in #modal and posts its form: on 204 closes and calls done, else shows the answer.
async function openModal(url, done) {
    const dialog = document.getElementById('modal');
    const show = async response => {
        dialog.innerHTML = await response.text();
        dialog.querySelector('form').onsubmit = async e => {
            e.preventDefault();
            const result = await fetch(url, { method: 'POST', body: new FormData(e.target) });
            result.status == 204 ? (dialog.close(), done()) : show(result);
        };
    };
    await show(await fetch(url));
    dialog.showModal();
}
