// A new project re-runs the list of the form the picker is in.
for (const select of document.querySelectorAll('select[name$="ProjectId"]')) {
    select.addEventListener('change', () => select.form.requestSubmit());
}
