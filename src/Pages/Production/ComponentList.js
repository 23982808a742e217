// Fills the list from the list API with the page's status and the filter; a row opens the list's modal, if any.
(function () {
    const form = document.getElementById('component-filter');
    const table = document.getElementById('component-list');
    const dialog = document.getElementById('component-modal');

    async function load() {
        const query = new URLSearchParams({ status: table.dataset.status });
        for (const [name, value] of new FormData(form)) {
            if (value) query.set(name.split('.').pop(), value);
        }
        const result = await (await fetch('/api/production/components?' + query)).json();
        const body = table.tBodies[0];
        body.innerHTML = '';
        for (const component of result.items) {
            const row = body.insertRow();
            for (const value of [component.no, component.projectName, component.pile, component.straddleType, component.length]) {
                row.insertCell().textContent = value ?? '';
            }
            if (table.dataset.modal) row.onclick = () => openModal(component.id);
        }
    }

    async function openModal(componentId) {
        dialog.innerHTML = await (await fetch(table.dataset.modal + '?componentId=' + componentId)).text();
        dialog.querySelector('form').onsubmit = async event => {
            event.preventDefault();
            const response = await fetch(event.target.action, { method: 'POST', body: new FormData(event.target) });
            if (response.status === 204) {
                dialog.close();
                load();
            }
        };
        dialog.showModal();
    }

    form.onsubmit = event => {
        event.preventDefault();
        load();
    };
    load();
})();
